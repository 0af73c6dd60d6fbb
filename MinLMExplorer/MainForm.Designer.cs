namespace MinLMExplorer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResultsGroupBox = new System.Windows.Forms.GroupBox();
            this.DrawButton = new System.Windows.Forms.Button();
            this.CalculateButton = new System.Windows.Forms.Button();
            this.SOSTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.X0InitTextBox = new System.Windows.Forms.TextBox();
            this.DataListBox = new System.Windows.Forms.ListBox();
            this.AInitTextBox = new System.Windows.Forms.TextBox();
            this.CInitTextBox = new System.Windows.Forms.TextBox();
            this.MethodComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BInitTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.X0TextBox = new System.Windows.Forms.TextBox();
            this.Y0InitTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ATextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Y0TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RetCodeTextBox = new System.Windows.Forms.TextBox();
            this.GraphPanel = new System.Windows.Forms.Panel();
            this.MaxYLabel = new System.Windows.Forms.Label();
            this.MinYLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SourceColorToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SourceToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CalculatedColorToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CalculatedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.ResultsGroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(456, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "MainMenuStrip";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem});
            this.FileToolStripMenuItem.Enabled = false;
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.openToolStripMenuItem.Text = "Open";
            // 
            // ResultsGroupBox
            // 
            this.ResultsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ResultsGroupBox.Controls.Add(this.DrawButton);
            this.ResultsGroupBox.Controls.Add(this.CalculateButton);
            this.ResultsGroupBox.Controls.Add(this.SOSTextBox);
            this.ResultsGroupBox.Controls.Add(this.label12);
            this.ResultsGroupBox.Controls.Add(this.label11);
            this.ResultsGroupBox.Controls.Add(this.label10);
            this.ResultsGroupBox.Controls.Add(this.X0InitTextBox);
            this.ResultsGroupBox.Controls.Add(this.DataListBox);
            this.ResultsGroupBox.Controls.Add(this.AInitTextBox);
            this.ResultsGroupBox.Controls.Add(this.CInitTextBox);
            this.ResultsGroupBox.Controls.Add(this.MethodComboBox);
            this.ResultsGroupBox.Controls.Add(this.label9);
            this.ResultsGroupBox.Controls.Add(this.BInitTextBox);
            this.ResultsGroupBox.Controls.Add(this.label8);
            this.ResultsGroupBox.Controls.Add(this.label7);
            this.ResultsGroupBox.Controls.Add(this.X0TextBox);
            this.ResultsGroupBox.Controls.Add(this.Y0InitTextBox);
            this.ResultsGroupBox.Controls.Add(this.label6);
            this.ResultsGroupBox.Controls.Add(this.BTextBox);
            this.ResultsGroupBox.Controls.Add(this.label5);
            this.ResultsGroupBox.Controls.Add(this.ATextBox);
            this.ResultsGroupBox.Controls.Add(this.label4);
            this.ResultsGroupBox.Controls.Add(this.CTextBox);
            this.ResultsGroupBox.Controls.Add(this.label3);
            this.ResultsGroupBox.Controls.Add(this.Y0TextBox);
            this.ResultsGroupBox.Controls.Add(this.label2);
            this.ResultsGroupBox.Controls.Add(this.RTextBox);
            this.ResultsGroupBox.Controls.Add(this.label1);
            this.ResultsGroupBox.Controls.Add(this.RetCodeTextBox);
            this.ResultsGroupBox.Location = new System.Drawing.Point(12, 71);
            this.ResultsGroupBox.Name = "ResultsGroupBox";
            this.ResultsGroupBox.Size = new System.Drawing.Size(432, 190);
            this.ResultsGroupBox.TabIndex = 3;
            this.ResultsGroupBox.TabStop = false;
            this.ResultsGroupBox.Text = "Параметры";
            // 
            // DrawButton
            // 
            this.DrawButton.Location = new System.Drawing.Point(333, 159);
            this.DrawButton.Name = "DrawButton";
            this.DrawButton.Size = new System.Drawing.Size(90, 25);
            this.DrawButton.TabIndex = 29;
            this.DrawButton.Text = "Построить";
            this.DrawButton.UseVisualStyleBackColor = true;
            this.DrawButton.Click += new System.EventHandler(this.DrawButton_Click);
            // 
            // CalculateButton
            // 
            this.CalculateButton.Location = new System.Drawing.Point(237, 159);
            this.CalculateButton.Name = "CalculateButton";
            this.CalculateButton.Size = new System.Drawing.Size(90, 25);
            this.CalculateButton.TabIndex = 28;
            this.CalculateButton.Text = "Рассчитать";
            this.CalculateButton.UseVisualStyleBackColor = true;
            this.CalculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // SOSTextBox
            // 
            this.SOSTextBox.Location = new System.Drawing.Point(112, 162);
            this.SOSTextBox.Name = "SOSTextBox";
            this.SOSTextBox.ReadOnly = true;
            this.SOSTextBox.Size = new System.Drawing.Size(87, 20);
            this.SOSTextBox.TabIndex = 27;
            this.SOSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 26);
            this.label12.TabIndex = 26;
            this.label12.Text = "Сумма квадратов\r\nотклонений";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(333, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "Расчетные значения";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(235, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 12);
            this.label10.TabIndex = 24;
            this.label10.Text = "Начальные значения";
            // 
            // X0InitTextBox
            // 
            this.X0InitTextBox.Location = new System.Drawing.Point(237, 107);
            this.X0InitTextBox.Name = "X0InitTextBox";
            this.X0InitTextBox.Size = new System.Drawing.Size(90, 20);
            this.X0InitTextBox.TabIndex = 23;
            this.X0InitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.X0InitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InitCoeff_KeyDown);
            // 
            // DataListBox
            // 
            this.DataListBox.FormattingEnabled = true;
            this.DataListBox.Location = new System.Drawing.Point(70, 16);
            this.DataListBox.Name = "DataListBox";
            this.DataListBox.Size = new System.Drawing.Size(129, 56);
            this.DataListBox.TabIndex = 0;
            this.DataListBox.SelectedIndexChanged += new System.EventHandler(this.DataListBox_SelectedIndexChanged);
            // 
            // AInitTextBox
            // 
            this.AInitTextBox.Location = new System.Drawing.Point(237, 29);
            this.AInitTextBox.Name = "AInitTextBox";
            this.AInitTextBox.Size = new System.Drawing.Size(90, 20);
            this.AInitTextBox.TabIndex = 20;
            this.AInitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AInitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InitCoeff_KeyDown);
            // 
            // CInitTextBox
            // 
            this.CInitTextBox.Location = new System.Drawing.Point(237, 81);
            this.CInitTextBox.Name = "CInitTextBox";
            this.CInitTextBox.Size = new System.Drawing.Size(90, 20);
            this.CInitTextBox.TabIndex = 20;
            this.CInitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CInitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InitCoeff_KeyDown);
            // 
            // MethodComboBox
            // 
            this.MethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MethodComboBox.FormattingEnabled = true;
            this.MethodComboBox.Location = new System.Drawing.Point(112, 83);
            this.MethodComboBox.Name = "MethodComboBox";
            this.MethodComboBox.Size = new System.Drawing.Size(87, 21);
            this.MethodComboBox.TabIndex = 18;
            this.MethodComboBox.SelectedIndexChanged += new System.EventHandler(this.MethodComboBox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 26);
            this.label9.TabIndex = 17;
            this.label9.Text = "Метод вычисления\r\nматрицы Якоби";
            // 
            // BInitTextBox
            // 
            this.BInitTextBox.Location = new System.Drawing.Point(237, 55);
            this.BInitTextBox.Name = "BInitTextBox";
            this.BInitTextBox.Size = new System.Drawing.Size(90, 20);
            this.BInitTextBox.TabIndex = 22;
            this.BInitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BInitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InitCoeff_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 26);
            this.label8.TabIndex = 16;
            this.label8.Text = "Исходные\r\nданные";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(218, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "x0";
            // 
            // X0TextBox
            // 
            this.X0TextBox.Location = new System.Drawing.Point(335, 107);
            this.X0TextBox.Name = "X0TextBox";
            this.X0TextBox.Size = new System.Drawing.Size(90, 20);
            this.X0TextBox.TabIndex = 14;
            this.X0TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.X0TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Coeff_KeyDown);
            // 
            // Y0InitTextBox
            // 
            this.Y0InitTextBox.Location = new System.Drawing.Point(237, 133);
            this.Y0InitTextBox.Name = "Y0InitTextBox";
            this.Y0InitTextBox.Size = new System.Drawing.Size(90, 20);
            this.Y0InitTextBox.TabIndex = 19;
            this.Y0InitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Y0InitTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InitCoeff_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(218, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "b";
            // 
            // BTextBox
            // 
            this.BTextBox.Location = new System.Drawing.Point(335, 55);
            this.BTextBox.Name = "BTextBox";
            this.BTextBox.Size = new System.Drawing.Size(90, 20);
            this.BTextBox.TabIndex = 12;
            this.BTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Coeff_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(218, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "a";
            // 
            // ATextBox
            // 
            this.ATextBox.Location = new System.Drawing.Point(335, 29);
            this.ATextBox.Name = "ATextBox";
            this.ATextBox.Size = new System.Drawing.Size(90, 20);
            this.ATextBox.TabIndex = 10;
            this.ATextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ATextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Coeff_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(218, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "c";
            // 
            // CTextBox
            // 
            this.CTextBox.Location = new System.Drawing.Point(335, 81);
            this.CTextBox.Name = "CTextBox";
            this.CTextBox.Size = new System.Drawing.Size(90, 20);
            this.CTextBox.TabIndex = 8;
            this.CTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Coeff_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "y0";
            // 
            // Y0TextBox
            // 
            this.Y0TextBox.Location = new System.Drawing.Point(335, 133);
            this.Y0TextBox.Name = "Y0TextBox";
            this.Y0TextBox.Size = new System.Drawing.Size(90, 20);
            this.Y0TextBox.TabIndex = 6;
            this.Y0TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Y0TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Coeff_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Коэф. корреляции";
            // 
            // RTextBox
            // 
            this.RTextBox.Location = new System.Drawing.Point(112, 136);
            this.RTextBox.Name = "RTextBox";
            this.RTextBox.ReadOnly = true;
            this.RTextBox.Size = new System.Drawing.Size(87, 20);
            this.RTextBox.TabIndex = 4;
            this.RTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Код завершения расчета";
            // 
            // RetCodeTextBox
            // 
            this.RetCodeTextBox.Location = new System.Drawing.Point(146, 110);
            this.RetCodeTextBox.Name = "RetCodeTextBox";
            this.RetCodeTextBox.ReadOnly = true;
            this.RetCodeTextBox.Size = new System.Drawing.Size(53, 20);
            this.RetCodeTextBox.TabIndex = 2;
            this.RetCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GraphPanel
            // 
            this.GraphPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GraphPanel.BackColor = System.Drawing.SystemColors.Window;
            this.GraphPanel.Location = new System.Drawing.Point(44, 267);
            this.GraphPanel.Name = "GraphPanel";
            this.GraphPanel.Size = new System.Drawing.Size(400, 400);
            this.GraphPanel.TabIndex = 4;
            this.GraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphPanel_Paint);
            // 
            // MaxYLabel
            // 
            this.MaxYLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MaxYLabel.AutoSize = true;
            this.MaxYLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaxYLabel.Location = new System.Drawing.Point(9, 267);
            this.MaxYLabel.Name = "MaxYLabel";
            this.MaxYLabel.Size = new System.Drawing.Size(23, 12);
            this.MaxYLabel.TabIndex = 17;
            this.MaxYLabel.Text = "max";
            // 
            // MinYLabel
            // 
            this.MinYLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MinYLabel.AutoSize = true;
            this.MinYLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MinYLabel.Location = new System.Drawing.Point(8, 654);
            this.MinYLabel.Name = "MinYLabel";
            this.MinYLabel.Size = new System.Drawing.Size(20, 12);
            this.MinYLabel.TabIndex = 18;
            this.MinYLabel.Text = "min";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SourceColorToolStripStatusLabel,
            this.SourceToolStripStatusLabel,
            this.CalculatedColorToolStripStatusLabel,
            this.CalculatedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 680);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(456, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SourceColorToolStripStatusLabel
            // 
            this.SourceColorToolStripStatusLabel.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.SourceColorToolStripStatusLabel.ForeColor = System.Drawing.Color.White;
            this.SourceColorToolStripStatusLabel.Name = "SourceColorToolStripStatusLabel";
            this.SourceColorToolStripStatusLabel.Size = new System.Drawing.Size(19, 17);
            this.SourceColorToolStripStatusLabel.Text = "    ";
            this.SourceColorToolStripStatusLabel.Click += new System.EventHandler(this.ToggleSourceGraph_Click);
            // 
            // SourceToolStripStatusLabel
            // 
            this.SourceToolStripStatusLabel.Name = "SourceToolStripStatusLabel";
            this.SourceToolStripStatusLabel.Size = new System.Drawing.Size(49, 17);
            this.SourceToolStripStatusLabel.Text = " - source";
            this.SourceToolStripStatusLabel.Click += new System.EventHandler(this.ToggleSourceGraph_Click);
            // 
            // CalculatedColorToolStripStatusLabel
            // 
            this.CalculatedColorToolStripStatusLabel.BackColor = System.Drawing.Color.Red;
            this.CalculatedColorToolStripStatusLabel.ForeColor = System.Drawing.Color.White;
            this.CalculatedColorToolStripStatusLabel.Name = "CalculatedColorToolStripStatusLabel";
            this.CalculatedColorToolStripStatusLabel.Size = new System.Drawing.Size(19, 17);
            this.CalculatedColorToolStripStatusLabel.Text = "    ";
            this.CalculatedColorToolStripStatusLabel.Click += new System.EventHandler(this.ToggleCalculatedGraph_Click);
            // 
            // CalculatedToolStripStatusLabel
            // 
            this.CalculatedToolStripStatusLabel.Name = "CalculatedToolStripStatusLabel";
            this.CalculatedToolStripStatusLabel.Size = new System.Drawing.Size(65, 17);
            this.CalculatedToolStripStatusLabel.Text = " - calculated";
            this.CalculatedToolStripStatusLabel.Click += new System.EventHandler(this.ToggleCalculatedGraph_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 38);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Регрессионная модель";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox1.Location = new System.Drawing.Point(9, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(323, 16);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "f=y0+c*x+a*(exp(b*(x-x0))/(1+exp(b*(x-x0))))";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 702);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MinYLabel);
            this.Controls.Add(this.MaxYLabel);
            this.Controls.Add(this.GraphPanel);
            this.Controls.Add(this.ResultsGroupBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Исследование минимизации по алгоритму Левенберга-Марквардта";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResultsGroupBox.ResumeLayout(false);
            this.ResultsGroupBox.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.GroupBox ResultsGroupBox;
        private System.Windows.Forms.TextBox RetCodeTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox RTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox MethodComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox X0TextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox BTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ATextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Y0TextBox;
        private System.Windows.Forms.Panel GraphPanel;
        private System.Windows.Forms.Label MaxYLabel;
        private System.Windows.Forms.Label MinYLabel;
        private System.Windows.Forms.ListBox DataListBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel SourceColorToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel SourceToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel CalculatedColorToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel CalculatedToolStripStatusLabel;
        private System.Windows.Forms.TextBox X0InitTextBox;
        private System.Windows.Forms.TextBox AInitTextBox;
        private System.Windows.Forms.TextBox CInitTextBox;
        private System.Windows.Forms.TextBox BInitTextBox;
        private System.Windows.Forms.TextBox Y0InitTextBox;
        private System.Windows.Forms.Button DrawButton;
        private System.Windows.Forms.Button CalculateButton;
        private System.Windows.Forms.TextBox SOSTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
