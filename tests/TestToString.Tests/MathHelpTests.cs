/*
 * xUnit tests that check the string output of MathHelp through its shared Instance and through the
 * assembly's entry point. The entry-point test redirects Console input and output, runs the
 * program with no arguments and empty input, restores both streams, then compares selected output
 * lines. The other tests call the rounding methods directly. Where decimals matter, they set the
 * current culture first so the separator is predictable.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace TestToString.Tests
{
    public class MathHelpTests
    {
        [Fact]
        public void MainPrintsTheDemoAndEndsAtEndOfInput()
        {
            // With the invariant culture, the expected "189.96" does not depend on the machine's
            // decimal separator.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                // An empty reader makes the first console read hit end of input at once.
                Console.SetIn(new StringReader(string.Empty));
                Console.SetOut(output);
                typeof(MathHelp).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps the redirected streams from leaking into later tests
                // even if the entry point throws.
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }

            string[] lines = output.ToString().Split(Environment.NewLine);
            Assert.Equal("Begin Test", lines[0]);
            Assert.Equal("00189", lines[3]);
            Assert.Equal("189.96", lines[6]);
            Assert.Equal("189.96", lines[8]);
            Assert.Equal("189.96", lines[10]);
        }

        [Fact]
        public void RoundIntPadsWithoutTruncatingAndRejectsNegatives()
        {
            Assert.Equal("00189", MathHelp.Instance.RoundInt(189, 5));
            // A width of 2 is smaller than the three digits, so the expected value keeps all its
            // digits rather than being cut.
            Assert.Equal("189", MathHelp.Instance.RoundInt(189, 2));
            Assert.Throws<Exception>(() => MathHelp.Instance.RoundInt(-1, 5));
            Assert.Throws<Exception>(() => MathHelp.Instance.RoundInt(189, 0));
        }

        [Fact]
        public void RoundDoubleUseMathFollowsTheMidpointRule()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // 0.125 is exactly representable in binary, so it is a true midpoint: away from zero
            // gives 0.13, while to-even keeps the even digit, giving 0.12.
            Assert.Equal("0.13", MathHelp.Instance.RoundDoubleUseMath(0.125, MidpointRounding.AwayFromZero, 2));
            Assert.Equal("0.12", MathHelp.Instance.RoundDoubleUseMath(0.125, MidpointRounding.ToEven, 2));
            Assert.Throws<ArgumentOutOfRangeException>(() => MathHelp.Instance.RoundDoubleUseMath(0.125, MidpointRounding.ToEven, 16));
        }

        [Fact]
        public void RoundDoubleUseToStringFormatsInTheCurrentCulture()
        {
            // German formatting uses a comma separator, so 189.9555 rounded to two places is
            // expected to read "189,96".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            Assert.Equal("189,96", MathHelp.Instance.RoundDoubleUseToString(189.9555, 2));
        }
    }
}
