using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Parsers.RecursiveDescentParsers;
using Microsoft.CSharp;
using Xunit;

namespace SimpleMeasure.Tests
{
    public class CompilerCompilerTests
    {
        [Fact]
        public void GrammarGivesItsParserClassAndRuleMethods()
        {
            // The header line names the generated class, and each rule becomes a CC_ method that
            // takes the status by ref.
            string source = CompilerCompiler.Compile("RecursiveDescentParser0 NumberPs\nNumber ::= Sign? Digit+ ;\nSign ::= '+' | '-' ;\nDigit ::= '0'-'9' ;\nEnd\n");

            Assert.Contains("partial class NumberPs : RecursiveDescentParser", source);
            Assert.Contains("public void CC_Number(ref bool sts)", source);
            Assert.Contains("CharPs(ref sts, '-');", source);
            Assert.Contains("RangePs(ref sts, '0','9');", source);
            Assert.DoesNotContain("<<< Error >>>", source);
        }

        [Fact]
        public void GeneratedParserReadsItsInputToTheEnd()
        {
            // An optional literal that runs past the end of the input, a rule with the '-' template, and the end test.
            string source = CompilerCompiler.Compile("%using System.Collections.Generic;%\nRecursiveDescentParser0 WholePs\nAll ::= \"ab\"? Item <<EOF>> ;\nItem ::= 'a' : - ;\nEnd\n");
            // References System.dll and the assembly holding CompilerCompiler so the generated
            // class can build against RecursiveDescentParser.
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { "System.dll", typeof(CompilerCompiler).Assembly.Location }) { GenerateInMemory = true }, source);
            Assert.False(built.Errors.HasErrors, string.Join("\n", built.Errors.Cast<object>()));
            Type parser = built.CompiledAssembly.GetType("ELLEDEX.Parsers.RecursiveDescentParsers.WholePs");

            Func<string, bool> parse = text =>
            {
                var input = new InputStream(text);
                input.MoveNext();
                // Reflection hands a ref argument back through this array, so sts[0] holds the
                // status after the call.
                object[] sts = { true };
                parser.GetMethod("CC_All").Invoke(Activator.CreateInstance(parser, input, new Tree(), new List<OutputStream> { new OutputStringStream() }), sts);
                return (bool)sts[0];
            };
            Assert.True(parse("a"));
            // The second 'a' is left over, so <<EOF>> fails.
            Assert.False(parse("aa"));
        }

        [Fact]
        public void BrokenGrammarGivesTheReadTextAndAnErrorMarker()
        {
            // The rule for A lacks its closing ';', so reading stops inside the next rule.
            string source = CompilerCompiler.Compile("RecursiveDescentParser0 Broken\nA ::= 'a' B\nB ::= 'b' ;\nEnd\n");

            // On an error the result is only the text read so far, followed by the marker.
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
            // Quoted fields keep their comma and inner spaces, and the two trailing commas give
            // two empty fields.
            Assert.Equal(new[] { "a b  c", "x, y", "", "" }, splitter.Split("a b  c,\"x, y\",,"));
            // Empty input yields one empty field rather than none.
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
            // Unlike DataSplitter, the semicolon stays inside the field.
            Assert.Equal(new[] { "1.5", "2.5;3" }, spliter.Split("1.5, 2.5;3"));
            Assert.Equal(new[] { "a", "b c", "d" }, spliter.Split("a, \"b c\", d"));
        }
    }
}
