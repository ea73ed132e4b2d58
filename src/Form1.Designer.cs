namespace BulkXMLGenerator
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNumRecords = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBxSerialNumber = new System.Windows.Forms.TextBox();
            this.lblStartingSerialNumber = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.cmbManufactureCode = new System.Windows.Forms.ComboBox();
            this.lblManufactureCode = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumRecords
            // 
            this.txtNumRecords.Location = new System.Drawing.Point(94, 5);
            this.txtNumRecords.Name = "txtNumRecords";
            this.txtNumRecords.Size = new System.Drawing.Size(66, 20);
            this.txtNumRecords.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "No. of Records";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(117, 210);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(116, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Generate Bulk XML";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBxSerialNumber);
            this.groupBox1.Controls.Add(this.lblStartingSerialNumber);
            this.groupBox1.Controls.Add(this.cmbYear);
            this.groupBox1.Controls.Add(this.lblYear);
            this.groupBox1.Controls.Add(this.cmbDeviceType);
            this.groupBox1.Controls.Add(this.lblDeviceType);
            this.groupBox1.Controls.Add(this.cmbManufactureCode);
            this.groupBox1.Controls.Add(this.lblManufactureCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 155);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CUID";
            // 
            // txtBxSerialNumber
            // 
            this.txtBxSerialNumber.Location = new System.Drawing.Point(175, 118);
            this.txtBxSerialNumber.Name = "txtBxSerialNumber";
            this.txtBxSerialNumber.Size = new System.Drawing.Size(121, 20);
            this.txtBxSerialNumber.TabIndex = 7;
            // 
            // lblStartingSerialNumber
            // 
            this.lblStartingSerialNumber.AutoSize = true;
            this.lblStartingSerialNumber.Location = new System.Drawing.Point(16, 125);
            this.lblStartingSerialNumber.Name = "lblStartingSerialNumber";
            this.lblStartingSerialNumber.Size = new System.Drawing.Size(162, 13);
            this.lblStartingSerialNumber.TabIndex = 6;
            this.lblStartingSerialNumber.Text = "Starting Serial Number (Decimal):";
            // 
            // cmbYear
            // 
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020"});
            this.cmbYear.Location = new System.Drawing.Point(175, 88);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(121, 21);
            this.cmbYear.TabIndex = 5;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(16, 96);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(35, 13);
            this.lblYear.TabIndex = 4;
            this.lblYear.Text = "Year :";
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbDeviceType.Location = new System.Drawing.Point(175, 56);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(121, 21);
            this.cmbDeviceType.TabIndex = 3;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(16, 64);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(74, 13);
            this.lblDeviceType.TabIndex = 2;
            this.lblDeviceType.Text = "Device Type :";
            // 
            // cmbManufactureCode
            // 
            this.cmbManufactureCode.FormattingEnabled = true;
            this.cmbManufactureCode.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.cmbManufactureCode.Location = new System.Drawing.Point(175, 19);
            this.cmbManufactureCode.Name = "cmbManufactureCode";
            this.cmbManufactureCode.Size = new System.Drawing.Size(121, 21);
            this.cmbManufactureCode.TabIndex = 1;
            // 
            // lblManufactureCode
            // 
            this.lblManufactureCode.AutoSize = true;
            this.lblManufactureCode.Location = new System.Drawing.Point(16, 28);
            this.lblManufactureCode.Name = "lblManufactureCode";
            this.lblManufactureCode.Size = new System.Drawing.Size(98, 13);
            this.lblManufactureCode.TabIndex = 0;
            this.lblManufactureCode.Text = "ManufactureCode :";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 256);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumRecords);
            this.Name = "Form1";
            this.Text = "XML Generator";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNumRecords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblManufactureCode;
        private System.Windows.Forms.TextBox txtBxSerialNumber;
        private System.Windows.Forms.Label lblStartingSerialNumber;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.ComboBox cmbManufactureCode;

    }
}
