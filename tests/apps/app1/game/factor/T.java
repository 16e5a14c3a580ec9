package game.factor;

/** Static fields 40 (s) and 65 (t) are the tables that setImage rewrites. */
public class T
{
    static int A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, U, V, W, X, Y, Z, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o;
    public static String[] s;
    static int A1, B1, C1, D1, E1, F1, G1, H1, I1, J1, K1, L1, M1, N1, O1, P1, Q1, R1, S1, U1, V1, W1, X1, Y1;
    public static String[] t;
}
