using ELLEDEX.Parsers.RecursiveDescentParsers;
using Xunit;

namespace SimpleMeasure.Tests
{
    public class CompilerCompilerTests
    {
        [Fact]
        public void GrammarGivesItsParserClassAndRuleMethods()
        {
            string source = CompilerCompiler.Compile("RecursiveDescentParser0 NumberPs\nNumber ::= Sign? Digit+ ;\nSign ::= '+' | '-' ;\nDigit ::= '0'-'9' ;\nEnd\n");

            Assert.Contains("partial class NumberPs : RecursiveDescentParser", source);
            Assert.Contains("public void CC_Number(ref bool sts)", source);
            Assert.Contains("CharPs(ref sts, '-');", source);
            Assert.Contains("RangePs(ref sts, '0','9');", source);
            Assert.DoesNotContain("<<< Error >>>", source);
        }

        [Fact]
        public void BrokenGrammarGivesTheReadTextAndAnErrorMarker()
        {
            // The rule for A lacks its closing ';', so reading stops inside the next rule.
            string source = CompilerCompiler.Compile("RecursiveDescentParser0 Broken\nA ::= 'a' B\nB ::= 'b' ;\nEnd\n");

            Assert.Equal("RecursiveDescentParser0 Broken\nA ::= 'a' B\nB ::<<< Error >>>", source);
        }
    }

    public class SplitterTests
    {
        [Fact]
        public void DataSplitterSplitsOnCommaAndSemicolon()
        {
            var splitter = new DataSplitter(0);

            Assert.Equal(new[] { "1.5", "2.5", "3" }, splitter.Split("  1.5 , 2.5;3 \r\n"));
            Assert.Equal(new[] { "a b  c", "x, y", "", "" }, splitter.Split("a b  c,\"x, y\",,"));
            Assert.Equal(new[] { "" }, splitter.Split(""));
        }

        [Fact]
        public void DataSplitterTrimDropsOuterSpacesAndLineEnds()
        {
            var splitter = new DataSplitter(0);

            Assert.Equal("1.5 , 2.5;3", splitter.Trim("  1.5 , 2.5;3 \r\n"));
            Assert.Equal("lead  and   trail", splitter.Trim(" lead  and   trail  "));
        }

        [Fact]
        public void ParamSpliterSplitsOnCommaOnly()
        {
            var spliter = new ParamSpliter();

            Assert.Equal(new[] { "pic.png", "Hello world", "100", "50" }, spliter.Split("pic.png, Hello world , 100, 50"));
            Assert.Equal(new[] { "1.5", "2.5;3" }, spliter.Split("1.5, 2.5;3"));
            Assert.Equal(new[] { "a", "b c", "d" }, spliter.Split("a, \"b c\", d"));
        }
    }
}
