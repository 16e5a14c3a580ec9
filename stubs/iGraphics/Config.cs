// Stand-in for the project's own renderer iGraphics (iGraphics.Config), which can't be had.
namespace iGraphics
{
    public class Config
    {
        public readonly int Value0;
        public readonly int Value1;
        public readonly int Value2;
        public readonly int Value3;
        public readonly int Value4;
        public readonly int Value5;
        public readonly int Value6;
        public readonly float Value7;
        public readonly int Value8;
        public readonly bool Value9;
        public readonly int Value10;
        public readonly int Value11;
        public readonly int Value12;
        public readonly float Value13;

        public Config(int value0, int value1, int value2, int value3, int value4, int value5, int value6,
            float value7, int value8, bool value9, int value10, int value11, int value12, float value13)
        {
            Value0 = value0;
            Value1 = value1;
            Value2 = value2;
            Value3 = value3;
            Value4 = value4;
            Value5 = value5;
            Value6 = value6;
            Value7 = value7;
            Value8 = value8;
            Value9 = value9;
            Value10 = value10;
            Value11 = value11;
            Value12 = value12;
            Value13 = value13;
        }
    }
}
