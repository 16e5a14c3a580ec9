/*
 * Declares a class whose sole member is a static string-to-int dictionary.
 */
using System.Collections.Generic;
using JavaCore;


class a
{
	internal static Dictionary<string, int> dr;
}
