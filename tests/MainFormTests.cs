using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MinLMExplorer.Tests
{
    /// <summary>
    /// The jobs as a user does them in the window. Data.txt's series were made from the model
    /// with these coefficients: Рост a=4 b=0,8 c=0,05 x0=14 y0=1; Спад a=-3 b=0,5 c=0,02 x0=17 y0=5.
    /// </summary>
    public class MainFormTests
    {
        private static MainForm CreateForm()
        {
            // As Program starts it: Russian culture and the shipped Data.txt in the working folder.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var form = new MainForm();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static double Number(Form form, string name)
        {
            return double.Parse(Find<TextBox>(form, name).Text);
        }

        private static void AssertCoeffs(Form form, string suffix, double a, double b, double c, double x0, double y0)
        {
            Assert.Equal(a, Number(form, "A" + suffix), 2);
            Assert.Equal(b, Number(form, "B" + suffix), 2);
            Assert.Equal(c, Number(form, "C" + suffix), 2);
            Assert.Equal(x0, Number(form, "X0" + suffix), 2);
            Assert.Equal(y0, Number(form, "Y0" + suffix), 2);
        }

        [Fact]
        public void StartListsTheSeriesOfDataTxtAndBothMethods()
        {
            using (var form = CreateForm())
            {
                var header = File.ReadLines("Data.txt").First().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(header, Find<ListBox>(form, "DataListBox").Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal(new[] { "Численно", "Аналитически" },
                    Find<ComboBox>(form, "MethodComboBox").Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void ChoosingASeriesFitsIt()
        {
            using (var form = CreateForm())
            {
                Find<ListBox>(form, "DataListBox").SelectedIndex = 0;

                Assert.True(int.Parse(Find<TextBox>(form, "RetCodeTextBox").Text) > 0);
                Assert.Equal(1, Number(form, "RTextBox"), 3);
                Assert.Equal(0, Number(form, "SOSTextBox"), 3);
                // The starting guess: a step from the first Y (1,0001) to the last (6,4500) centred
                // in the middle, with no slope.
                AssertCoeffs(form, "InitTextBox", 5.4499, 1, 0, 14.5, 1.0001);
                AssertCoeffs(form, "TextBox", 4, 0.8, 0.05, 14, 1);
            }
        }

        [Fact]
        public void SwitchingTheMethodRefitsTheChosenSeries()
        {
            using (var form = CreateForm())
            {
                Find<ListBox>(form, "DataListBox").SelectedIndex = 1;
                // Cleared so that only the refit can fill it again.
                Find<TextBox>(form, "ATextBox").Text = string.Empty;

                Find<ComboBox>(form, "MethodComboBox").SelectedIndex = 1;

                Assert.True(int.Parse(Find<TextBox>(form, "RetCodeTextBox").Text) > 0);
                AssertCoeffs(form, "TextBox", -3, 0.5, 0.02, 17, 5);
            }
        }

        [Fact]
        public void CalculateRefitsFromTypedStartingCoefficients()
        {
            using (var form = CreateForm())
            {
                Find<ListBox>(form, "DataListBox").SelectedIndex = 0;
                Find<TextBox>(form, "AInitTextBox").Text = "3.5";
                Find<TextBox>(form, "Y0InitTextBox").Text = string.Empty;

                Find<Button>(form, "CalculateButton").PerformClick();

                Assert.Equal("3,5000", Find<TextBox>(form, "AInitTextBox").Text);
                Assert.Equal("0,0000", Find<TextBox>(form, "Y0InitTextBox").Text);
                AssertCoeffs(form, "TextBox", 4, 0.8, 0.05, 14, 1);

                // Under a culture with a decimal dot a typed start is read with the dot too.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Find<ListBox>(form, "DataListBox").SelectedIndex = 1;
                Find<TextBox>(form, "AInitTextBox").Text = "-3.5";
                Find<Button>(form, "CalculateButton").PerformClick();
                Assert.Equal("-3.5000", Find<TextBox>(form, "AInitTextBox").Text);
            }
        }

        [Fact]
        public void DrawShowsRAndSumOfSquaresOfTypedCoefficients()
        {
            using (var form = CreateForm())
            {
                Find<ListBox>(form, "DataListBox").SelectedIndex = 0;
                // y0 one above the series' own: each of the 30 points is off by 1.
                Find<TextBox>(form, "ATextBox").Text = "4";
                Find<TextBox>(form, "BTextBox").Text = "0.8";
                Find<TextBox>(form, "CTextBox").Text = "0,05";
                Find<TextBox>(form, "X0TextBox").Text = "14";
                Find<TextBox>(form, "Y0TextBox").Text = "2";

                Find<Button>(form, "DrawButton").PerformClick();

                Assert.Equal(string.Empty, Find<TextBox>(form, "RetCodeTextBox").Text);
                Assert.Equal(1, Number(form, "RTextBox"), 3);
                Assert.Equal(30, Number(form, "SOSTextBox"), 1);

                // Under a culture with a decimal dot the coefficients a fit shows read back as shown.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Find<ListBox>(form, "DataListBox").SelectedIndex = 1;
                Find<Button>(form, "DrawButton").PerformClick();
                Assert.Equal(0, Number(form, "SOSTextBox"), 3);
            }
        }

        [Fact]
        public void StatusLabelHidesAndShowsItsCurve()
        {
            using (var form = CreateForm())
            {
                Find<ListBox>(form, "DataListBox").SelectedIndex = 0;
                var label = Find<StatusStrip>(form, "statusStrip1").Items["CalculatedToolStripStatusLabel"];

                label.PerformClick();
                Assert.Equal(System.Drawing.Color.Gray, label.ForeColor);
                label.PerformClick();
                Assert.Equal(System.Drawing.Color.Black, label.ForeColor);
            }
        }
    }
}
