using System.Windows.Forms;

internal sealed partial class ExportOptionsForm
{
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.dataHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
        this.panel1 = new System.Windows.Forms.Panel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.tabControlExHeader = new ellelix.TabControlEx();
        this.tabPageHeaderMain = new System.Windows.Forms.TabPage();
        this.panel2 = new System.Windows.Forms.Panel();
        this.label10 = new System.Windows.Forms.Label();
        this.textBox_TradingPartnerName = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.textBox_TradingPartnerICO = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.dateTimePicker_DocumentDate = new NullableDatePicker();
        this.label12 = new System.Windows.Forms.Label();
        this.dateTimePicker_DateOfTaxableSupply = new NullableDatePicker();
        this.label8 = new System.Windows.Forms.Label();
        this.textBox_TermOfDelivery = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.textBox_PaymentType = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.textBox_ElectronicSignaturePerson = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.textBox_VariableSymbol = new System.Windows.Forms.TextBox();
        this.label16 = new System.Windows.Forms.Label();
        this.textBox_ConstantSymbol = new System.Windows.Forms.TextBox();
        this.label17 = new System.Windows.Forms.Label();
        this.textBox_SpecificSymbol = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.textBox_PriceTotal = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.textBox_PriceOtherCurTotal = new System.Windows.Forms.TextBox();
        this.label15 = new System.Windows.Forms.Label();
        this.textBox5 = new System.Windows.Forms.TextBox();
        this.panel3 = new System.Windows.Forms.Panel();
        this.toolStrip2 = new System.Windows.Forms.ToolStrip();
        this.toolStripButtonExportFile = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonSendFromFile = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonClearAll = new System.Windows.Forms.ToolStripButton();
        this.dataGridViewRecTable = new KeyboardScrollGrid();
        ((System.ComponentModel.ISupportInitialize)(this.dataHeaderBindingSource)).BeginInit();
        this.toolStrip1.SuspendLayout();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.tabControlExHeader.SuspendLayout();
        this.tabPageHeaderMain.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        this.toolStrip2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecTable)).BeginInit();
        this.SuspendLayout();
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButtonExport,
        this.toolStripButtonCancel});
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(900, 25);
        this.toolStrip1.TabIndex = 0;
        // 
        // toolStripButtonExport
        // 
        this.toolStripButtonExport.Name = "toolStripButtonExport";
        this.toolStripButtonExport.Text = "Exportovat";
        this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
        // 
        // toolStripButtonCancel
        // 
        this.toolStripButtonCancel.Name = "toolStripButtonCancel";
        this.toolStripButtonCancel.Text = "Storno";
        this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.White;
        this.panel1.Controls.Add(this.label5);
        this.panel1.Controls.Add(this.label3);
        this.panel1.Controls.Add(this.label2);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.pictureBox1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 25);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(900, 56);
        this.panel1.TabIndex = 1;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new System.Drawing.Point(8, 8);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(40, 40);
        this.pictureBox1.TabStop = false;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Location = new System.Drawing.Point(56, 8);
        this.label1.Name = "label1";
        this.label1.Text = "Export dodacího listu";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(56, 26);
        this.label2.Name = "label2";
        this.label2.Text = "Zkontrolujte hlavičku a položky dokladu a exportujte je do souboru.";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(56, 40);
        this.label3.Name = "label3";
        this.label3.Text = "Položky:";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(110, 40);
        this.label5.Name = "label5";
        this.label5.Text = "0";
        // 
        // tabControlExHeader
        // 
        this.tabControlExHeader.Controls.Add(this.tabPageHeaderMain);
        this.tabControlExHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.tabControlExHeader.Location = new System.Drawing.Point(0, 81);
        this.tabControlExHeader.Name = "tabControlExHeader";
        this.tabControlExHeader.SelectedIndex = 0;
        this.tabControlExHeader.Size = new System.Drawing.Size(900, 230);
        this.tabControlExHeader.TabIndex = 2;
        // 
        // tabPageHeaderMain
        // 
        this.tabPageHeaderMain.Controls.Add(this.panel2);
        this.tabPageHeaderMain.Name = "tabPageHeaderMain";
        this.tabPageHeaderMain.Text = "Hlavička";
        this.tabPageHeaderMain.UseVisualStyleBackColor = true;
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.label10);
        this.panel2.Controls.Add(this.textBox_TradingPartnerName);
        this.panel2.Controls.Add(this.label4);
        this.panel2.Controls.Add(this.textBox_TradingPartnerICO);
        this.panel2.Controls.Add(this.label9);
        this.panel2.Controls.Add(this.dateTimePicker_DocumentDate);
        this.panel2.Controls.Add(this.label12);
        this.panel2.Controls.Add(this.dateTimePicker_DateOfTaxableSupply);
        this.panel2.Controls.Add(this.label8);
        this.panel2.Controls.Add(this.textBox_TermOfDelivery);
        this.panel2.Controls.Add(this.label11);
        this.panel2.Controls.Add(this.textBox_PaymentType);
        this.panel2.Controls.Add(this.label13);
        this.panel2.Controls.Add(this.textBox_ElectronicSignaturePerson);
        this.panel2.Controls.Add(this.label14);
        this.panel2.Controls.Add(this.textBox_VariableSymbol);
        this.panel2.Controls.Add(this.label16);
        this.panel2.Controls.Add(this.textBox_ConstantSymbol);
        this.panel2.Controls.Add(this.label17);
        this.panel2.Controls.Add(this.textBox_SpecificSymbol);
        this.panel2.Controls.Add(this.label6);
        this.panel2.Controls.Add(this.textBox_PriceTotal);
        this.panel2.Controls.Add(this.label7);
        this.panel2.Controls.Add(this.textBox_PriceOtherCurTotal);
        this.panel2.Controls.Add(this.label15);
        this.panel2.Controls.Add(this.textBox5);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel2.Name = "panel2";
        this.panel2.TabIndex = 0;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(8, 13);
        this.label10.Name = "label10";
        this.label10.Text = "Odběratel:";
        // 
        // textBox_TradingPartnerName
        // 
        this.textBox_TradingPartnerName.Location = new System.Drawing.Point(148, 10);
        this.textBox_TradingPartnerName.Name = "textBox_TradingPartnerName";
        this.textBox_TradingPartnerName.Size = new System.Drawing.Size(300, 20);
        this.textBox_TradingPartnerName.TabIndex = 0;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(8, 39);
        this.label4.Name = "label4";
        this.label4.Text = "IČO odběratele:";
        // 
        // textBox_TradingPartnerICO
        // 
        this.textBox_TradingPartnerICO.Location = new System.Drawing.Point(148, 36);
        this.textBox_TradingPartnerICO.Name = "textBox_TradingPartnerICO";
        this.textBox_TradingPartnerICO.Size = new System.Drawing.Size(120, 20);
        this.textBox_TradingPartnerICO.TabIndex = 1;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(8, 65);
        this.label9.Name = "label9";
        this.label9.Text = "Datum dokladu:";
        // 
        // dateTimePicker_DocumentDate
        // 
        this.dateTimePicker_DocumentDate.Location = new System.Drawing.Point(148, 62);
        this.dateTimePicker_DocumentDate.Name = "dateTimePicker_DocumentDate";
        this.dateTimePicker_DocumentDate.Size = new System.Drawing.Size(120, 20);
        this.dateTimePicker_DocumentDate.TabIndex = 2;
        this.dateTimePicker_DocumentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(8, 91);
        this.label12.Name = "label12";
        this.label12.Text = "Datum zdan. plnění:";
        // 
        // dateTimePicker_DateOfTaxableSupply
        // 
        this.dateTimePicker_DateOfTaxableSupply.Location = new System.Drawing.Point(148, 88);
        this.dateTimePicker_DateOfTaxableSupply.Name = "dateTimePicker_DateOfTaxableSupply";
        this.dateTimePicker_DateOfTaxableSupply.Size = new System.Drawing.Size(120, 20);
        this.dateTimePicker_DateOfTaxableSupply.TabIndex = 3;
        this.dateTimePicker_DateOfTaxableSupply.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(8, 117);
        this.label8.Name = "label8";
        this.label8.Text = "Dodací podmínky:";
        // 
        // textBox_TermOfDelivery
        // 
        this.textBox_TermOfDelivery.Location = new System.Drawing.Point(148, 114);
        this.textBox_TermOfDelivery.Name = "textBox_TermOfDelivery";
        this.textBox_TermOfDelivery.Size = new System.Drawing.Size(120, 20);
        this.textBox_TermOfDelivery.TabIndex = 4;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(8, 143);
        this.label11.Name = "label11";
        this.label11.Text = "Způsob platby:";
        // 
        // textBox_PaymentType
        // 
        this.textBox_PaymentType.Location = new System.Drawing.Point(148, 140);
        this.textBox_PaymentType.Name = "textBox_PaymentType";
        this.textBox_PaymentType.Size = new System.Drawing.Size(40, 20);
        this.textBox_PaymentType.TabIndex = 5;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(468, 13);
        this.label13.Name = "label13";
        this.label13.Text = "Elektronicky podepsal:";
        // 
        // textBox_ElectronicSignaturePerson
        // 
        this.textBox_ElectronicSignaturePerson.Location = new System.Drawing.Point(608, 10);
        this.textBox_ElectronicSignaturePerson.Name = "textBox_ElectronicSignaturePerson";
        this.textBox_ElectronicSignaturePerson.Size = new System.Drawing.Size(200, 20);
        this.textBox_ElectronicSignaturePerson.TabIndex = 6;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(468, 39);
        this.label14.Name = "label14";
        this.label14.Text = "Variabilní symbol:";
        // 
        // textBox_VariableSymbol
        // 
        this.textBox_VariableSymbol.Location = new System.Drawing.Point(608, 36);
        this.textBox_VariableSymbol.Name = "textBox_VariableSymbol";
        this.textBox_VariableSymbol.Size = new System.Drawing.Size(160, 20);
        this.textBox_VariableSymbol.TabIndex = 7;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(468, 65);
        this.label16.Name = "label16";
        this.label16.Text = "Konstantní symbol:";
        // 
        // textBox_ConstantSymbol
        // 
        this.textBox_ConstantSymbol.Location = new System.Drawing.Point(608, 62);
        this.textBox_ConstantSymbol.Name = "textBox_ConstantSymbol";
        this.textBox_ConstantSymbol.Size = new System.Drawing.Size(160, 20);
        this.textBox_ConstantSymbol.TabIndex = 8;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(468, 91);
        this.label17.Name = "label17";
        this.label17.Text = "Specifický symbol:";
        // 
        // textBox_SpecificSymbol
        // 
        this.textBox_SpecificSymbol.Location = new System.Drawing.Point(608, 88);
        this.textBox_SpecificSymbol.Name = "textBox_SpecificSymbol";
        this.textBox_SpecificSymbol.Size = new System.Drawing.Size(160, 20);
        this.textBox_SpecificSymbol.TabIndex = 9;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(468, 117);
        this.label6.Name = "label6";
        this.label6.Text = "Cena celkem:";
        // 
        // textBox_PriceTotal
        // 
        this.textBox_PriceTotal.Location = new System.Drawing.Point(608, 114);
        this.textBox_PriceTotal.Name = "textBox_PriceTotal";
        this.textBox_PriceTotal.Size = new System.Drawing.Size(160, 20);
        this.textBox_PriceTotal.TabIndex = 10;
        this.textBox_PriceTotal.ReadOnly = true;
        this.textBox_PriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(468, 143);
        this.label7.Name = "label7";
        this.label7.Text = "Cena v cizí měně:";
        // 
        // textBox_PriceOtherCurTotal
        // 
        this.textBox_PriceOtherCurTotal.Location = new System.Drawing.Point(608, 140);
        this.textBox_PriceOtherCurTotal.Name = "textBox_PriceOtherCurTotal";
        this.textBox_PriceOtherCurTotal.Size = new System.Drawing.Size(160, 20);
        this.textBox_PriceOtherCurTotal.TabIndex = 11;
        this.textBox_PriceOtherCurTotal.ReadOnly = true;
        this.textBox_PriceOtherCurTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(8, 169);
        this.label15.Name = "label15";
        this.label15.Text = "Doplňující text:";
        // 
        // textBox5
        // 
        this.textBox5.Location = new System.Drawing.Point(148, 166);
        this.textBox5.Multiline = true;
        this.textBox5.Name = "textBox5";
        this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.textBox5.Size = new System.Drawing.Size(740, 30);
        this.textBox5.TabIndex = 12;
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.dataGridViewRecTable);
        this.panel3.Controls.Add(this.toolStrip2);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Name = "panel3";
        this.panel3.TabIndex = 3;
        // 
        // toolStrip2
        // 
        this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButtonExportFile,
        this.toolStripButtonSendFromFile,
        this.toolStripButtonClearAll});
        this.toolStrip2.Name = "toolStrip2";
        this.toolStrip2.TabIndex = 0;
        // 
        // toolStripButtonExportFile
        // 
        this.toolStripButtonExportFile.Name = "toolStripButtonExportFile";
        this.toolStripButtonExportFile.Text = "Export do souboru";
        this.toolStripButtonExportFile.Click += new System.EventHandler(this.toolStripButtonExport_Click);
        // 
        // toolStripButtonSendFromFile
        // 
        this.toolStripButtonSendFromFile.Enabled = false;
        this.toolStripButtonSendFromFile.Name = "toolStripButtonSendFromFile";
        this.toolStripButtonSendFromFile.Text = "Odeslat ze souboru";
        // 
        // toolStripButtonClearAll
        // 
        this.toolStripButtonClearAll.Enabled = false;
        this.toolStripButtonClearAll.Name = "toolStripButtonClearAll";
        this.toolStripButtonClearAll.Text = "Vymazat vše";
        // 
        // dataGridViewRecTable
        // 
        this.dataGridViewRecTable.AllowUserToAddRows = false;
        this.dataGridViewRecTable.AllowUserToDeleteRows = false;
        this.dataGridViewRecTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridViewRecTable.Name = "dataGridViewRecTable";
        this.dataGridViewRecTable.TabIndex = 1;
        // 
        // ExportOptionsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(900, 560);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.tabControlExHeader);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.toolStrip1);
        this.MinimizeBox = false;
        this.Name = "ExportOptionsForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Export dodacího listu";
        ((System.ComponentModel.ISupportInitialize)(this.dataHeaderBindingSource)).EndInit();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.tabControlExHeader.ResumeLayout(false);
        this.tabPageHeaderMain.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.toolStrip2.ResumeLayout(false);
        this.toolStrip2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecTable)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
