/*
 * Fits a chosen data series with LMProcessor and plots the source points against the fitted curve
 * on a panel. At startup, columns from Data.txt become selectable series. Choosing a series or a
 * method runs a fit from null starting coefficients. Editing the starting boxes and pressing Enter
 * or the calculate button refits from those values. Editing the result boxes and pressing Enter or
 * the draw button only re-evaluates the curve with the typed coefficients. Every path that changes
 * the data ends in DrawGraphWithCurrentCoeffs, which reads the shared fields SourceData,
 * CalculatedData and the two visibility flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using LMGui;

namespace MinLMExplorer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The series used by the last successful Calculate. RedrawWithCoeffs evaluates typed
        /// coefficients against it.
        /// </summary>
        private LMProcessor.Pt[] SourceData;
        /// <summary>
        /// Curve points shown in red. Both Calculate and RedrawWithCoeffs replace them.
        /// </summary>
        private LMProcessor.Pt[] CalculatedData;
        private LMProcessor.Result Result;

        /// <summary>
        /// Visibility flags for the two curves. The status-strip labels flip them, and DrawGraph
        /// reads them.
        /// </summary>
        private bool EnableSourceGraph;
        private bool EnableCalculatedGraph;
        
        public MainForm()
        {
            // InitializeComponent must run first, because Initialize fills controls that it
            // creates.
            InitializeComponent();
            
            Initialize();
        }

        /// <summary>
        /// Loads Data.txt from the working directory and turns each column into a selectable
        /// series. Then it fills the method list and turns both curves on.
        /// </summary>
        private void Initialize()
        {
            string[] headers;
            double[][] values;

            using (var reader = new StreamReader("Data.txt"))
            {
                // The first line holds the column headers, separated by any run of spaces or tabs.
                // Their count fixes how many series exist.
                headers = reader
                    .ReadLine()
                    .Split(new[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);

                values = new double[headers.Length][];

                var lines = new List<string>();
                string line;
                // All remaining lines are read before the arrays are sized, so each column array
                // has exactly one slot per data row.
                while ((line = reader.ReadLine()) != null)
                    lines.Add(line);

                for (int i = 0; i < headers.Length; i++)
                    values[i] = new double[lines.Count];

                for (int i = 0; i < lines.Count; i++)
                {
                    line = lines[i];
                    var tmp = line.Split(new[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
                    
                    int j = 0;
                    // Value j of row i goes to column j, so the file is transposed into series.
                    // For headers "a b" and rows "1 2" and "3 4", series a gets Y = [1, 3] and
                    // series b gets Y = [2, 4]. double.Parse uses the current culture. A blank row
                    // leaves that row's values at 0.
                    foreach (var value in tmp.Select(o => double.Parse(o)))
                        values[j++][i] = value;
                }

                for (int i = 0; i < headers.Length; i++)
                {
                    var data = new LMProcessor.Pt[values[i].Length];
                    for (int j = 0; j < values[i].Length; j++)
                        data[j] = new LMProcessor.Pt {X = j, Y = values[i][j]};

                    DataListBox.Items.Add(new DataItem(headers[i], data));
                }
            }

            MethodComboBox.Items.Add(new MethodDescription(LMProcessor.Method.V, "Численно"));
            MethodComboBox.Items.Add(new MethodDescription(LMProcessor.Method.VJ, "Аналитически"));
            // Selecting index 0 raises MethodComboBox_SelectedIndexChanged. No series is selected
            // yet, so no fit starts here.
            MethodComboBox.SelectedIndex = 0;

            EnableSourceGraph = true;
            EnableCalculatedGraph = true;
        }

        /// <summary>
        /// Runs one fit and, only if it succeeds, stores the data and result in the fields, fills
        /// the text boxes and redraws. If an exception is thrown, it is shown in a message box and
        /// the previous fields and plot remain.
        /// </summary>
        private void Calculate(LMProcessor.Pt[] data, LMProcessor.Method method, LMProcessor.FunctionCoeffs initCoeffs)
        {
            try
            {
                var processor = new LMProcessor();
                var result = processor.Calculate(data, method, initCoeffs);

                SourceData = data;
                CalculatedData = result.CalculatedData;
                Result = result;

                DisplayResults(result);
                DrawGraphWithCurrentCoeffs();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the fit outcome to the boxes with four decimals. The starting boxes show
        /// result.InitCoeffs, so after a fit from null they display the starting values that the
        /// result reports.
        /// </summary>
        private void DisplayResults(LMProcessor.Result result)
        {
            RetCodeTextBox.Text = result.RetCode.ToString();
            RTextBox.Text = result.R.ToString("f4");
            SOSTextBox.Text = result.SumOfSquares.ToString("f4");
            
            Y0InitTextBox.Text = result.InitCoeffs.Y0.ToString("f4");
            CInitTextBox.Text = result.InitCoeffs.C.ToString("f4");
            AInitTextBox.Text = result.InitCoeffs.A.ToString("f4");
            BInitTextBox.Text = result.InitCoeffs.B.ToString("f4");
            X0InitTextBox.Text = result.InitCoeffs.X0.ToString("f4");
            
            Y0TextBox.Text = result.Coeffs.Y0.ToString("f4");
            CTextBox.Text = result.Coeffs.C.ToString("f4");
            ATextBox.Text = result.Coeffs.A.ToString("f4");
            BTextBox.Text = result.Coeffs.B.ToString("f4");
            X0TextBox.Text = result.Coeffs.X0.ToString("f4");
        }

        /// <summary>
        /// Reads the fitted-coefficient boxes, which the user may have edited, for use by
        /// RedrawWithCoeffs.
        /// </summary>
        private LMProcessor.FunctionCoeffs GetCoeffs()
        {
            var result = new LMProcessor.FunctionCoeffs();

            try
            {
                // Dots become the culture's decimal separator so that a value typed with a dot
                // still parses where the decimal separator is a comma. An empty box counts as 0.
                // If one box fails to parse, a message is shown and the later fields keep the
                // values they had at construction.
                result.Y0 = (Y0TextBox.Text == string.Empty) ? 0.0 : double.Parse(Y0TextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.C = (CTextBox.Text == string.Empty) ? 0.0 : double.Parse(CTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.A = (ATextBox.Text == string.Empty) ? 0.0 : double.Parse(ATextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.B = (BTextBox.Text == string.Empty) ? 0.0 : double.Parse(BTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.X0 = (X0TextBox.Text == string.Empty) ? 0.0 : double.Parse(X0TextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Reads the starting-coefficient boxes with the same parsing rules as GetCoeffs. After a
        /// parse error, the partly filled object is still returned to RecalculateWithInitCoeffs and
        /// used for the fit.
        /// </summary>
        private LMProcessor.FunctionCoeffs GetInitCoeffs()
        {
            var result = new LMProcessor.FunctionCoeffs();

            try
            {
                result.Y0 = (Y0InitTextBox.Text == string.Empty) ? 0.0 : double.Parse(Y0InitTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.C = (CInitTextBox.Text == string.Empty) ? 0.0 : double.Parse(CInitTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.A = (AInitTextBox.Text == string.Empty) ? 0.0 : double.Parse(AInitTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.B = (BInitTextBox.Text == string.Empty) ? 0.0 : double.Parse(BInitTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                result.X0 = (X0InitTextBox.Text == string.Empty) ? 0.0 : double.Parse(X0InitTextBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;
        }

        private void DrawGraphWithCurrentCoeffs()
        {
            // Nothing is drawn before the first successful Calculate, for example when the panel
            // paints at startup.
            if (SourceData == null && CalculatedData == null)
                return;

            DrawGraph(SourceData, CalculatedData, EnableSourceGraph, EnableCalculatedGraph);
        }

        /// <summary>
        /// Scales both series into the panel and draws points joined by line segments. The vertical
        /// range covers both series, and its midpoint sits on the gray center line.
        /// </summary>
        private void DrawGraph(LMProcessor.Pt[] sourceData, LMProcessor.Pt[] calculatedData, bool drawSource, bool drawCalculated)
        {
            // With more points than panel pixels across, nothing is drawn and the previous picture
            // stays.
            if (sourceData.Length > GraphPanel.Size.Width)
                return;

            var canvasWidth = GraphPanel.Size.Width;
            var canvasHeight = GraphPanel.Size.Height;

            var minYSrc = sourceData.Min(o => o.Y);
            var maxYSrc = sourceData.Max(o => o.Y);
            var minYCalc = calculatedData.Min(o => o.Y);
            var maxYCalc = calculatedData.Max(o => o.Y);

            var min = minYSrc < minYCalc ? minYSrc : minYCalc;
            var max = maxYSrc > maxYCalc ? maxYSrc : maxYCalc;
            var middle = (max - min) / 2.0 + min;

            // For a 400×400 panel and 101 points, ratioX = 400 / 100 = 4, so X = 100 lands at x =
            // 400. With min 0 and max 10, middle = 5 and ratioY = 40. Y = 10 maps to (5 − 10)·40 +
            // 200 = 0, the top, and Y = 0 maps to 400, the bottom.
            var ratioX = canvasWidth / (sourceData.Length - 1.0);
            var ratioY = canvasHeight / (max - min);

            // Draws straight onto the panel instead of through a Paint event's Graphics. That is
            // why GraphPanel_Paint calls back into this method.
            var g = GraphPanel.CreateGraphics();
            g.Clear(Color.White);

            var brushSource = new SolidBrush(Color.DarkGreen);
            var brushCalculated = new SolidBrush(Color.Red);
            var penSource = new Pen(brushSource);
            var penCalculated = new Pen(brushCalculated);
            var penMiddle = new Pen(Color.DarkGray);

            // The side labels give the shared Y range with one decimal place.
            MaxYLabel.Text = max.ToString("f1");
            MinYLabel.Text = min.ToString("f1");

            int middleY = GraphPanel.Size.Height/2;
            g.DrawLine(penMiddle, 0, middleY, GraphPanel.Size.Width - 1, middleY);

            bool isFirstPoint = true;
            int prevX = 0;
            int prevY = 0;

            if (drawSource)
            {
                foreach (var pt in sourceData)
                {
                    int x = (int) Math.Round(pt.X*ratioX);
                    int y = (int) Math.Round((middle - pt.Y)*ratioY) + GraphPanel.Size.Height/2;

                    // Нанесём точку на графике
                    g.FillRectangle(brushSource, x - 1, y - 1, 3, 3);

                    // Соединим с предыдущей точкой отрезком
                    if (isFirstPoint)
                        isFirstPoint = false;
                    else
                        g.DrawLine(penSource, prevX, prevY, x, y);

                    prevX = x;
                    prevY = y;
                }

                // Resetting the flag stops the red curve from starting with a segment joined to
                // the last green point.
                isFirstPoint = true;
            }

            if (drawCalculated)
            {
                foreach (var pt in calculatedData)
                {
                    int x = (int) Math.Round(pt.X*ratioX);
                    int y = (int) Math.Round((middle - pt.Y)*ratioY) + GraphPanel.Size.Height/2;
                    // Нанесём точку на графике
                    g.FillRectangle(brushCalculated, x - 1, y - 1, 3, 3);

                    // Соединим с предыдущей точкой отрезком
                    if (isFirstPoint)
                        isFirstPoint = false;
                    else
                        g.DrawLine(penCalculated, prevX, prevY, x, y);

                    prevX = x;
                    prevY = y;
                }
            }

            // The pens, brushes and Graphics are created on each call and are all disposed here.
            penMiddle.Dispose();
            penCalculated.Dispose();
            penSource.Dispose();
            brushCalculated.Dispose();
            brushSource.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Evaluates the curve for the coefficients typed in the result boxes, without fitting,
        /// then redraws and shows the resulting correlation and sum of squares.
        /// </summary>
        private void RedrawWithCoeffs()
        {
            if (DataListBox.SelectedItem == null || MethodComboBox.SelectedItem == null)
                return;

            try
            {
                var r = double.NaN;
                var sos = double.NaN;

                CalculatedData = LMProcessor.PrepareCalculatedData(SourceData, GetCoeffs(), out r, out sos);

                DrawGraphWithCurrentCoeffs();

                // No fit ran, so any earlier completion code is cleared.
                RetCodeTextBox.Text = string.Empty;
                RTextBox.Text = r.ToString("f4");
                SOSTextBox.Text = sos.ToString("f4");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refits the selected series with the chosen method, starting from the values in the
        /// starting-coefficient boxes.
        /// </summary>
        private void RecalculateWithInitCoeffs()
        {
            if (DataListBox.SelectedItem == null || MethodComboBox.SelectedItem == null)
                return;

            var dataItem = (DataItem) DataListBox.SelectedItem;
            var method = ((MethodDescription) MethodComboBox.SelectedItem).Method;

            Calculate(dataItem.Data, method, GetInitCoeffs());
        }

        /// <summary>
        /// Shows or hides the green source curve. A hidden curve has its legend text grayed, and
        /// the plot is redrawn.
        /// </summary>
        private void ToggleSourceGraph()
        {
            if (EnableSourceGraph)
            {
                EnableSourceGraph = false;
                SourceToolStripStatusLabel.ForeColor = Color.Gray;
            }
            else
            {
                EnableSourceGraph = true;
                SourceToolStripStatusLabel.ForeColor = Color.Black;
            }

            DrawGraphWithCurrentCoeffs();
        }

        /// <summary>
        /// Shows or hides the red calculated curve in the same way.
        /// </summary>
        private void ToggleCalculatedGraph()
        {
            if (EnableCalculatedGraph)
            {
                EnableCalculatedGraph = false;
                CalculatedToolStripStatusLabel.ForeColor = Color.Gray;
            }
            else
            {
                EnableCalculatedGraph = true;
                CalculatedToolStripStatusLabel.ForeColor = Color.Black;
            }

            DrawGraphWithCurrentCoeffs();
        }

        private void DataListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DataListBox.SelectedItem == null || MethodComboBox.SelectedItem == null)
                return;

            var dataItem = (DataItem) DataListBox.SelectedItem;
            var method = ((MethodDescription) MethodComboBox.SelectedItem).Method;

            // Passes null instead of reading the starting boxes, so a new selection does not reuse
            // starting values typed for another series.
            Calculate(dataItem.Data, method, null);
        }

        private void MethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DataListBox.SelectedItem == null || MethodComboBox.SelectedItem == null)
                return;

            var dataItem = (DataItem) DataListBox.SelectedItem;
            var method = ((MethodDescription) MethodComboBox.SelectedItem).Method;

            // Switching the method also refits from null starting coefficients.
            Calculate(dataItem.Data, method, null);
        }

        private void GraphPanel_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the plot whenever the panel is invalidated, because drawing done through
            // CreateGraphics is not kept.
            DrawGraphWithCurrentCoeffs();
        }

        private void Coeff_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a fitted-coefficient box re-evaluates the curve without fitting. Other keys
            // are ignored.
            if (e.KeyCode == Keys.Return)
                RedrawWithCoeffs();
        }

        private void InitCoeff_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a starting-coefficient box starts a new fit.
            if (e.KeyCode == Keys.Return)
                RecalculateWithInitCoeffs();
        }

        private void CalculateButton_Click(object sender, EventArgs e)
        {
            RecalculateWithInitCoeffs();
        }

        private void DrawButton_Click(object sender, EventArgs e)
        {
            RedrawWithCoeffs();
        }

        private void ToggleSourceGraph_Click(object sender, EventArgs e)
        {
            ToggleSourceGraph();
        }

        private void ToggleCalculatedGraph_Click(object sender, EventArgs e)
        {
            ToggleCalculatedGraph();
        }

        /// <summary>
        /// Pairs a method value with its display text. ToString returns the text, which the combo
        /// box shows.
        /// </summary>
        private class MethodDescription
        {
            public LMProcessor.Method Method { get; private set; }
            public string Text { get; private set; }

            public MethodDescription(LMProcessor.Method method, string text)
            {
                Method = method;
                Text = text;
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
