using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SimpleMeasure.Tests.Workbooks;

namespace SimpleMeasure.Tests
{
    public class MeasureTests
    {
        static readonly string[] Dummy = { "1\tDummy\tDummy" };

        [Fact]
        public void MeasureWritesReadingsIntoTheDataSheet()
        {
            var app = Open(Dummy,
                "1\tSet\tWrite\tDummy\t 1.5, 2.5 ;3 ",
                "2\tValues\tRead\tDummy",
                "3\tNote\t;Write\tDummy\tskipped",
                "4\tText\tWrite\tDummy\t  hello   world  ",
                "5\tReply\tReadString\tDummy",
                "\tAfter\tWrite\tDummy\tnot run");

            Measure(app);

            Assert.Equal(new object[] { 2.0, "1.5", "2.5", "3" }, new[] { "A3", "C3", "D3", "E3" }.Select(c => Data(app, c)));
            Assert.Null(Data(app, "C4"));
            Assert.Equal(3.0, Data(app, "A4"));
            Assert.Equal("hello   world", Data(app, "C6"));
            Assert.Null(Data(app, "A7"));
        }
    }
}
