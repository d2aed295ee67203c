/*
 * Prints a console demo of the formatting helpers: 189 zero-padded to five digits, then 189.9555
 * rounded to two decimals three ways, and waits for input before exiting.
 */
using System;

namespace TestToString
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Begin Test");
            Console.WriteLine("--------------------------------------------------------");
            int i = 189;
            Console.WriteLine("189 转换成 5 位 00189");
            string result = MathHelp.Instance.RoundInt(i, 5);
            Console.WriteLine(result);
            Console.WriteLine("--------------------------------------------------------");
            // 189.9555 is not a midpoint at two decimals, so away-from-zero, to-even and the F2
            // format all print 189.96.
            double d = 189.9555;
            Console.WriteLine(d + " 取两为小数。使用四舍五入规则");
            result = MathHelp.Instance.RoundDoubleUseMath(d, MidpointRounding.AwayFromZero, 2);
            Console.WriteLine(result);
            Console.WriteLine(d + "取两位小数。适用四舍六入 五成双");
            result = MathHelp.Instance.RoundDoubleUseMath(d, MidpointRounding.ToEven, 2);
            Console.WriteLine(result);
            Console.WriteLine(d + " 取两为小数。使用四舍五入规则");
            result = MathHelp.Instance.RoundDoubleUseToString(d, 2);
            Console.WriteLine(result);
            // Keeps the console open until input arrives.
            Console.Read();
        }
    }
}
