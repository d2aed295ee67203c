/*
 * Formats numbers as strings through one shared, lazily created MathHelp instance. Callers get it
 * from Instance, which creates it under a lock on syncRoot. They then zero-pad an integer with
 * RoundInt, or round a double either with Math.Round and a chosen midpoint rule or with the "F"
 * format string.
 */
using System;
using System.Globalization;

namespace TestToString
{
   public class MathHelp
    {
       private MathHelp()
       {
           if (null == syncRoot)
           {
               syncRoot = new object();
           }
       }
       /// <summary>
       /// Creates the single instance on first use, under a lock on syncRoot.
       /// </summary>
       public static MathHelp Instance
       {
           get
           {
               if (null == syncRoot)
               {
                   syncRoot = new object();
               }

               lock (syncRoot)
               {
                   if (null == syncRoot)
                   {
                       syncRoot = new object();
                   }
                   if (null == instance)
                   {
                       instance = new MathHelp();
                   }
                   return instance;
               }
               
           }
       }

       /// <summary>
       /// Pads with leading zeros to at least length digits using the "D" specifier, so 189 with
       /// length 5 gives "00189"; a negative value or a length of zero or less throws.
       /// </summary>
       public string RoundInt(int value,int length)
       {
           if (length <=0||value<0)
           {
               throw new Exception("Length is letter than zero.");
           }
           return value.ToString("D"+length, CultureInfo.CurrentUICulture);
       }

       public string RoundDoubleUseMath(double value, MidpointRounding midpoint, int precision)
       {
           // Rounds first and then uses the default ToString, so trailing zeros are dropped and
           // 1.50 prints as "1.5".
           return Math.Round(value, precision, midpoint).ToString();
       }

       public string RoundDoubleUseToString(double value, int precision)
       {
           // The "F" specifier prints exactly precision decimals, so 2 keeps "189.90" rather than
           // "189.9".
           string format = "F" + precision;
           return value.ToString(format,CultureInfo.CurrentCulture);
       }

       private static MathHelp instance = null;
       private static object syncRoot = new object();
    }

   public class CultureInfoEnum
   {
       public static  readonly CultureInfo  DefaultCultureInfo =CultureInfo.CurrentUICulture;
   }
}
