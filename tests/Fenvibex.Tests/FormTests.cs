/*
 * Exercises Form1 end to end. Each test picks a symbology and data through the named controls,
 * clicks the make button, and reads back the output RichTextBox and the human-readable text box.
 * The helpers Get, Choose and Make all work on the single form field. Expected values follow each
 * symbology's check-digit and padding rules, so several comments trace those sums.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe across threads: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenvibex.Tests
{
    /// <summary>
    /// Drives the real Form1 as a user would: controls found by their designer names, buttons clicked.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs FormTests anew for each test, so no symbology, check box or font choice
        /// carries over from one test to the next.
        /// </summary>
        readonly Form1 form = new Form1();

        public FormTests()
        {
            // Showing the form creates its window handles and raises its Load event before any
            // test body runs.
            form.Show();
        }

        public void Dispose()
        {
            // After CloseEndsTheProgram the form is already closed; disposing it again does
            // nothing more.
            form.Dispose();
        }

        T Get<T>(string name) where T : Control
        {
            // Find with true searches every nested container. A name that no control has fails at
            // [0] with IndexOutOfRangeException, and a control of another type fails at the cast,
            // so a renamed designer control gives an error, not a false pass.
            return (T)form.Controls.Find(name, true)[0];
        }

        RichTextBox Output { get { return Get<RichTextBox>("richTextBox1"); } }

        string Human { get { return Get<TextBox>("textBox1").Text; } }

        void Choose(string symbol, string data)
        {
            // The symbology goes first: choosing one rewrites the data box (see
            // ChoosingASymbologyResetsDataAndOptions), so data set before it would be lost.
            Get<ListBox>("Symbol").SelectedItem = symbol;
            Get<TextBox>("BarcodeData").Text = data;
        }

        void Make(string symbol, string data)
        {
            Choose(symbol, data);
            // button3 is the make-barcode button. Several tests click it again after changing one
            // option, which re-encodes with the other choices kept.
            Get<Button>("button3").PerformClick();
        }

        [Fact]
        public void StartLoadsTheLists()
        {
            ListBox symbol = Get<ListBox>("Symbol");
            ComboBox size = Get<ComboBox>("FontSize");
            Assert.Equal("Fenvibex Free Barcode Generator", form.Text);
            // Of these 21 entries, EmptyDataGivesAnEmptyOutput loops over every one.
            Assert.Equal(21, symbol.Items.Count);
            Assert.Equal("Code 39", symbol.SelectedItem);
            Assert.Equal("01234567", Get<TextBox>("BarcodeData").Text);
            Assert.NotEmpty(Get<ComboBox>("FontName").Items);
            // Forty-four entries running from "7" to "50" match one per whole size in that range
            // (50 - 7 + 1 = 44). Only the count and the two ends are checked.
            Assert.Equal(44, size.Items.Count);
            Assert.Equal("7", size.Items[0]);
            Assert.Equal("50", size.Items[43]);
            Assert.Equal("26", size.SelectedItem);
            // comboBox1 holds the bearer style, which is enabled only for ITF14 below.
            Assert.Equal("Bottom/Top", Get<ComboBox>("comboBox1").SelectedItem);
        }

        [Fact]
        public void ChoosingASymbologyResetsDataAndOptions()
        {
            ListBox list = Get<ListBox>("Symbol");
            CheckBox check = Get<CheckBox>("CheckSum");
            // UCCEAN swaps in a bracketed sample and disables the check box; other symbologies
            // bring back "01234567".
            list.SelectedItem = "UCCEAN";
            Assert.Equal("(10)12345", Get<TextBox>("BarcodeData").Text);
            Assert.False(check.Enabled);

            list.SelectedItem = "ITF14";
            Assert.Equal("01234567", Get<TextBox>("BarcodeData").Text);
            Assert.True(check.Enabled);
            Assert.False(check.Checked);
            Assert.True(Get<ComboBox>("comboBox1").Enabled);

            // Moving from ITF14, where the box was unchecked, to I2of5 turns the check digit on
            // and the bearer and extended controls off.
            list.SelectedItem = "I2of5";
            Assert.True(check.Checked);
            Assert.False(Get<ComboBox>("comboBox1").Enabled);
            Assert.False(Get<CheckBox>("ExtendedCheck").Enabled);

            // The second argument names the failing symbology in the assertion message.
            foreach (string s in new[] { "EAN13", "EAN8", "UPCA", "UPCE", "ISBN13", "ISBN", "ISSN" })
            {
                list.SelectedItem = s;
                Assert.True(Get<CheckBox>("ExtendedCheck").Enabled, s);
                Assert.True(Get<TextBox>("textBoxExtension").Enabled, s);
            }

            list.SelectedItem = "Code 128A";
            Assert.False(Get<CheckBox>("ExtendedCheck").Enabled);
            Assert.False(Get<TextBox>("textBoxExtension").Enabled);
        }

        [Fact]
        public void MakeBarcodeSetsTheEncodedTextInTheSymbologyFont()
        {
            Make("Code 39", "01234567");
            Assert.Equal("*01234567*", Output.Text);
            Assert.Equal("01234567", Human);
            Output.SelectAll();
            // Comparing with a Font built the same way holds even where the barcode font is
            // missing, since both fall back to the same substitute family.
            Assert.Equal(new Font("FFontCode39H3", 26).Name, Output.SelectionFont.Name);
            Assert.Equal(26, Output.SelectionFont.Size);

            Get<CheckBox>("CheckSum").Checked = true;
            Get<Button>("button3").PerformClick();
            Assert.Equal("*01234567S*", Output.Text);

            Make("EAN13", "400638133393");
            // Weight 3 on the rightmost digit and every second one:
            // 3·3+9+3·3+3+3·3+1+8·3+3+6·3+0+0·3+4 = 89, so the check is (10 - 9) % 10 = 1.
            Assert.Equal("4006381333931", Human);

            Choose("ITF14", "1234");
            // Choose leaves the bearer list alone, so the second style is picked before clicking.
            // The expected text differs from the ITF14 theory row only in its first and last
            // characters.
            Get<ComboBox>("comboBox1").SelectedIndex = 1;
            Get<Button>("button3").PerformClick();
            Assert.Equal("\u00CC    !7P\u00CD", Output.Text);

            Make("POSTNET", "12345");
            // POSTNET weights every digit 1: 1+2+3+4+5 = 15, so the check is 5. The form also
            // drops the font to 9 for it, and the size list follows.
            Assert.Equal("123455", Human);
            Output.SelectAll();
            Assert.Equal(9, Output.SelectionFont.Size);
            Assert.Equal("9", Get<ComboBox>("FontSize").SelectedItem);
        }

        /// <summary>
        /// EAN8 1234567: 7·3+6+5·3+4+3·3+2+1·3 = 60, so the check is 0. I2of5 and Industrial 2 of 5
        /// on 1234: 4·3+3+2·3+1 = 22, check 8; I2of5 pads 12348 to the even 012348. Modified Plessy
        /// uses Luhn weights of 2: 4·2+3+2·2+1 = 16, check 4.
        /// </summary>
        [Theory]
        [InlineData("Code 39 Extended", "a!{\u00E9", "*+A/A%P*", "a!{")]
        [InlineData("Code 128 Auto", "ab123456c", "\u00CCab\u00C7,BX\u00C8c3\u00CE", "ab123456c")]
        [InlineData("Code 128A", "AB\tc", "\u00CBABi+\u00CE", "AB\t")]
        [InlineData("Code 128B", "Ab", "\u00CCAb_\u00CE", "Ab")]
        [InlineData("Code 128C", "12345", "\u00CD!7Mq\u00CE", "012345")]
        [InlineData("UCCEAN", "(10)12345(21)AB", "\u00CC\u00CA1\u00C7!7M\u00CA\u00C821ABI\u00CE", "(10)12345(21)AB")]
        [InlineData("EAN8", "1234567", "|BCDE-fgha|", "12345670")]
        [InlineData("UPCA", "03600029145", "|ADGAAA-cjbefc|", "036000291452")]
        [InlineData("UPCE", "123456", "|LCDOPG>", "01234565")]
        [InlineData("UPCE", "11234567", "|BCNOFQ>", "11234562")]
        [InlineData("I2of5", "1234", "\u00C8!7P\u00C9", "012348")]
        [InlineData("ITF14", "1234", "\u00CA    !7P\u00CB", "00000000012348")]
        [InlineData("Modified Plessy", "1234", "(12344)", "12344")]
        [InlineData("Industrial 2 of 5", "1234", "(12348)", "12348")]
        [InlineData("EXT2", "12", "<B,C", "12")]
        [InlineData("EXT5", "52495", "<P,C,O,J,F", "52495")]
        public void EachSymbologyEncodesByItsRules(string symbol, string data, string encoded, string human)
        {
            // UPC-E 123456 ends in 6, so it expands to 0 12345 0000 6 for the check, whose
            // weighted sum 45 gives 5. Input 11234567 takes number system 1, then six digits, and
            // loses the 7; the extra 1·3 makes 48, check 2. Code 39 Extended drops é, Code 128A
            // drops the lowercase c, and Code 128C pads 12345 to 012345.
            Make(symbol, data);
            Assert.Equal(encoded, Output.Text);
            Assert.Equal(human, Human);
        }

        [Fact]
        public void IsbnAndIssnHeadingStandsFirstAt16()
        {
            // Taking the family from a constructed Font allows for a system that substitutes
            // another family for Arial.
            string arial = new Font("Arial", 16).FontFamily.Name;
            // ISBN 030640615 weights 10 down to 2 give 130, and 130 % 11 = 9, so the check is 2.
            // Its EAN 978030640615 sums to 93, check 7. ISSN 0317847 weights 8 down to 2 give 120,
            // and 120 % 11 = 10, so the check is 1. The EAN form 977 0317847 00 sums to 99, check
            // 1.
            foreach (string[] c in new[] { new[] { "ISBN", "0306406152", "ISBN 0306406152", "9780306406157" },
                new[] { "ISBN13", "9780306406157", "ISBN 9780306406157", "9780306406157" },
                new[] { "ISSN", "0317847", "ISSN 0317-8471", "9770317847001" } })
            {
                Make(c[0], c[1]);
                Assert.Equal(2, Output.Lines.Length);
                Assert.Equal(c[2], Output.Lines[0]);
                // Index c[2].Length is the line break after the heading, so the next index is the
                // barcode's first character; a larger Y puts it on a lower line.
                Assert.True(Output.GetPositionFromCharIndex(c[2].Length + 1).Y > Output.GetPositionFromCharIndex(0).Y);
                Assert.Equal(c[3], Human);
                Output.Select(0, c[2].Length);
                Assert.Equal(16, Output.SelectionFont.Size);
                Assert.Equal(arial, Output.SelectionFont.FontFamily.Name);
            }
        }

        [Fact]
        public void ExtensionAddsAnAddOn()
        {
            TextBox extension = Get<TextBox>("textBoxExtension");
            Choose("EAN13", "400638133393");
            // A one-digit extension becomes the two-digit add-on 07 and three digits the
            // five-digit 00123. Seven digits keep only their first five. Without extended style
            // the add-on follows the main symbol after a space.
            extension.Text = "7";
            Get<Button>("button3").PerformClick();
            Assert.EndsWith("| <K,R", Output.Text);
            Assert.Equal("4006381333931 07", Human);

            extension.Text = "123";
            Get<Button>("button3").PerformClick();
            Assert.EndsWith("| <K,K,B,C,D", Output.Text);
            Assert.Equal("4006381333931 00123", Human);

            extension.Text = "1234567";
            Get<Button>("button3").PerformClick();
            Assert.EndsWith(" 12345", Human);

            Choose("UPCA", "03600029145");
            // With ExtendedCheck on, the number system 0 and check 2 stand outside the guards, and
            // the add-on follows with no space.
            Get<CheckBox>("ExtendedCheck").Checked = true;
            extension.Text = "7";
            Get<Button>("button3").PerformClick();
            Assert.Equal("0|ADGAAA-cjbefc|2<K,R", Output.Text);
            Assert.Equal("036000291452 07", Human);
        }

        [Fact]
        public void FontNameAndSizeApplyToTheSelection()
        {
            Make("Code 39", "01234567");
            // Only the selected characters 1 to 3 take size 40; character 0 keeps 26.
            Output.Select(1, 3);
            Get<ComboBox>("FontSize").SelectedItem = "40";
            Assert.Equal(40, Output.SelectionFont.Size);
            Output.Select(0, 1);
            Assert.Equal(26, Output.SelectionFont.Size);

            ComboBox name = Get<ComboBox>("FontName");
            string other = (string)name.Items[name.Items.Count - 1];
            // Picking a family other than the current one makes the change observable.
            if (other == Output.SelectionFont.FontFamily.Name) other = (string)name.Items[0];
            name.SelectedItem = other;
            Assert.Equal(other, Output.SelectionFont.FontFamily.Name);
        }

        [Fact]
        public void MovingTheSelectionShowsItsSize()
        {
            Make("ISBN", "0306406152");
            // Position 2 lies inside the 16-point ISBN heading, and the size box follows the
            // caret.
            Output.SelectionStart = 2;
            Assert.Equal("16", Get<ComboBox>("FontSize").Text);
        }

        [Fact]
        public void ShowAsTextSetsArialAndClearingRebuilds()
        {
            Make("Code 39", "01234567");
            // Size 12 is set first, so the Arial text must keep it.
            Get<ComboBox>("FontSize").SelectedItem = "12";
            CheckBox asText = Get<CheckBox>("checkBox1");
            asText.Checked = true;
            Output.SelectAll();
            Assert.Equal(new Font("Arial", 12).Name, Output.SelectionFont.Name);
            Assert.Equal(12, Output.SelectionFont.Size);

            // Unchecking rebuilds the barcode at the symbology's 26, not the 12 chosen before.
            asText.Checked = false;
            Output.SelectAll();
            Assert.Equal("*01234567*", Output.Text);
            Assert.Equal(26, Output.SelectionFont.Size);
        }

        [Fact]
        public void CopyPutsTheFormattedOutputOnTheClipboard()
        {
            // Clearing first stops text left from earlier use from passing the assertions.
            Clipboard.Clear();
            Make("Code 39", "01234567");
            Get<Button>("button2").PerformClick();
            Assert.Equal("*01234567*", Clipboard.GetText());
            string rtf = Clipboard.GetText(TextDataFormat.Rtf);
            // RTF gives font size in half-points, so 26 points is written \fs52.
            Assert.Contains("\\fs52", rtf);
            Assert.Contains("*01234567*", rtf);
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            Get<Button>("button1").PerformClick();
            Assert.False(form.Visible);
            // OpenForms indexes by form Name, so null means no open form of that name remains.
            Assert.Null(Application.OpenForms["Form1"]);
        }

        [Fact]
        public void EmptyDataGivesAnEmptyOutput()
        {
            foreach (string symbol in Get<ListBox>("Symbol").Items)
            {
                Make(symbol, "");
                // Trim lets output made only of spacing or line breaks count as empty.
                Assert.Equal("", Output.Text.Trim());
                Assert.Equal("", Human);
            }
        }
    }
}
