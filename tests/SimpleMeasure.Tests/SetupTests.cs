extern alias Setup;
using System.Windows.Forms;
using Xunit;
using FormSetup = Setup::SimpleMeasure.FormSetup;
using GetProductConfig = Setup::SimpleMeasure.GetProductConfig;
using ProductKey = Setup::SimpleMeasure.ProductKey;
using ValueEscConverter = Setup::ELLEDEX.Parsers.RecursiveDescentParsers.ValueEscConverter;

namespace SimpleMeasure.Tests
{
    public class SetupTests
    {
        [Fact]
        public void RegisteringAnInvalidKeyLeavesDemoMode()
        {
            using (var form = new FormSetup())
            {
                // PerformClick raises Click only when the button can be selected, which needs the
                // form shown.
                form.Show();
                Forms.Get<TextBox>(form, "txtProductKey").Text = "0123456789abcdef0123456789abcdef";
                Forms.Get<Button>(form, "btnRegister").PerformClick();

                Assert.Contains("not accepted", Forms.Get<Label>(form, "lblResult").Text);
                Assert.Contains("Run mode: Demo", Forms.Get<Label>(form, "lblInfo").Text);
            }
            // Fresh objects made after the form is disposed still report demo mode, so the
            // rejected key did not lift it.
            var key = new ProductKey();
            Assert.True(key.LimitDate < key.MaxDate);
            Assert.Equal(GetProductConfig.RunModes.Demo, GetProductConfig.Create().RunMode);
        }

        [Fact]
        public void ValueEscConverterRoundTripsPrintableText()
        {
            var converter = new ValueEscConverter();
            const string text = "Measure 1, V=3.3 [ok]~";
            string encoded = converter.Encode(text);

            Assert.NotEqual(text, encoded);
            // Encoding keeps this text's length, one character for each.
            Assert.Equal(text.Length, encoded.Length);
            Assert.Equal(text, converter.Decode(encoded));
            Assert.Equal(text, converter.Decode(converter.EncodeEsc(text)));
            // Only the run of printable characters before the tab is converted.
            Assert.Equal(converter.Encode("ab"), converter.Encode("ab\tcd"));
        }
    }
}
