namespace LN_Reporting_Tool
{
    partial class formreport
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
            this.dgall = new System.Windows.Forms.DataGridView();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnreport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblrowcount = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblend = new System.Windows.Forms.Label();
            this.lblstart = new System.Windows.Forms.Label();
            this.rbtnSSall = new System.Windows.Forms.RadioButton();
            this.rbtnSSilo = new System.Windows.Forms.RadioButton();
            this.rbtnSSmnl = new System.Windows.Forms.RadioButton();
            this.rbtnSSmy = new System.Windows.Forms.RadioButton();
            this.txtsource = new System.Windows.Forms.TextBox();
            this.btnshow = new System.Windows.Forms.Button();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btncheckall = new System.Windows.Forms.Button();
            this.btnuncheckall = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgall)).BeginInit();
            this.SuspendLayout();
            // 
            // dgall
            // 
            this.dgall.AllowUserToAddRows = false;
            this.dgall.AllowUserToDeleteRows = false;
            this.dgall.AllowUserToResizeColumns = false;
            this.dgall.AllowUserToResizeRows = false;
            this.dgall.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgall.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgall.Location = new System.Drawing.Point(229, 41);
            this.dgall.Name = "dgall";
            this.dgall.ReadOnly = true;
            this.dgall.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dgall.RowHeadersVisible = false;
            this.dgall.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgall.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgall.Size = new System.Drawing.Size(845, 547);
            this.dgall.TabIndex = 2;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(975, 594);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(92, 53);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "CLOSE";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnreport
            // 
            this.btnreport.Location = new System.Drawing.Point(868, 594);
            this.btnreport.Name = "btnreport";
            this.btnreport.Size = new System.Drawing.Size(92, 53);
            this.btnreport.TabIndex = 2;
            this.btnreport.Text = "GENERATE REPORT";
            this.btnreport.UseVisualStyleBackColor = true;
            this.btnreport.Click += new System.EventHandler(this.btnreport_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(226, 602);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Total No. of Rows:";
            // 
            // lblrowcount
            // 
            this.lblrowcount.AutoSize = true;
            this.lblrowcount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrowcount.Location = new System.Drawing.Point(374, 602);
            this.lblrowcount.Name = "lblrowcount";
            this.lblrowcount.Size = new System.Drawing.Size(17, 17);
            this.lblrowcount.TabIndex = 5;
            this.lblrowcount.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label13.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(117, 17);
            this.label13.TabIndex = 45;
            this.label13.Text = "Select Category:";
            // 
            // lblend
            // 
            this.lblend.AutoSize = true;
            this.lblend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblend.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblend.Location = new System.Drawing.Point(269, 0);
            this.lblend.Name = "lblend";
            this.lblend.Size = new System.Drawing.Size(0, 17);
            this.lblend.TabIndex = 43;
            this.lblend.Visible = false;
            // 
            // lblstart
            // 
            this.lblstart.AutoSize = true;
            this.lblstart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblstart.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstart.Location = new System.Drawing.Point(193, 3);
            this.lblstart.Name = "lblstart";
            this.lblstart.Size = new System.Drawing.Size(0, 17);
            this.lblstart.TabIndex = 42;
            this.lblstart.Visible = false;
            // 
            // rbtnSSall
            // 
            this.rbtnSSall.AutoSize = true;
            this.rbtnSSall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnSSall.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnSSall.Location = new System.Drawing.Point(402, 7);
            this.rbtnSSall.Name = "rbtnSSall";
            this.rbtnSSall.Size = new System.Drawing.Size(139, 24);
            this.rbtnSSall.TabIndex = 37;
            this.rbtnSSall.TabStop = true;
            this.rbtnSSall.Text = "MNL and ILO";
            this.rbtnSSall.UseVisualStyleBackColor = true;
            this.rbtnSSall.CheckedChanged += new System.EventHandler(this.rbtnSSall_CheckedChanged);
            // 
            // rbtnSSilo
            // 
            this.rbtnSSilo.AutoSize = true;
            this.rbtnSSilo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnSSilo.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnSSilo.Location = new System.Drawing.Point(328, 7);
            this.rbtnSSilo.Name = "rbtnSSilo";
            this.rbtnSSilo.Size = new System.Drawing.Size(59, 24);
            this.rbtnSSilo.TabIndex = 36;
            this.rbtnSSilo.TabStop = true;
            this.rbtnSSilo.Text = "ILO";
            this.rbtnSSilo.UseVisualStyleBackColor = true;
            this.rbtnSSilo.CheckedChanged += new System.EventHandler(this.rbtnSSilo_CheckedChanged);
            // 
            // rbtnSSmnl
            // 
            this.rbtnSSmnl.AutoSize = true;
            this.rbtnSSmnl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnSSmnl.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnSSmnl.Location = new System.Drawing.Point(252, 7);
            this.rbtnSSmnl.Name = "rbtnSSmnl";
            this.rbtnSSmnl.Size = new System.Drawing.Size(68, 24);
            this.rbtnSSmnl.TabIndex = 35;
            this.rbtnSSmnl.TabStop = true;
            this.rbtnSSmnl.Text = "MNL";
            this.rbtnSSmnl.UseVisualStyleBackColor = true;
            this.rbtnSSmnl.CheckedChanged += new System.EventHandler(this.rbtnSSmnl_CheckedChanged);
            // 
            // rbtnSSmy
            // 
            this.rbtnSSmy.AutoSize = true;
            this.rbtnSSmy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnSSmy.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnSSmy.Location = new System.Drawing.Point(136, 7);
            this.rbtnSSmy.Name = "rbtnSSmy";
            this.rbtnSSmy.Size = new System.Drawing.Size(98, 24);
            this.rbtnSSmy.TabIndex = 34;
            this.rbtnSSmy.TabStop = true;
            this.rbtnSSmy.Text = "My Team";
            this.rbtnSSmy.UseVisualStyleBackColor = true;
            this.rbtnSSmy.CheckedChanged += new System.EventHandler(this.rbtnSSmy_CheckedChanged);
            // 
            // txtsource
            // 
            this.txtsource.Location = new System.Drawing.Point(977, 6);
            this.txtsource.Name = "txtsource";
            this.txtsource.ReadOnly = true;
            this.txtsource.Size = new System.Drawing.Size(80, 20);
            this.txtsource.TabIndex = 46;
            this.txtsource.Visible = false;
            // 
            // btnshow
            // 
            this.btnshow.Location = new System.Drawing.Point(12, 575);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(201, 44);
            this.btnshow.TabIndex = 70;
            this.btnshow.Text = "Load Data";
            this.btnshow.UseVisualStyleBackColor = true;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Author",
            "Job Order",
            "Ms to Ops",
            "Copy Edit",
            "Data to Outsourcer",
            "Data from Outsourcer",
            "Content Enhancements",
            "Composition",
            "First Pass",
            "Print 1st Pass Qc Check",
            "To Author",
            "From Author",
            "Editorial QC",
            "Index To Ops",
            "Showstopper QC",
            "Clear",
            "Promote",
            "Content Sign Off",
            "Checkpointing Complete",
            "E Book Conversion",
            "Lexis.com",
            "Lexis Advance",
            "eBook",
            "Infobase QC"});
            this.checkedListBox1.Location = new System.Drawing.Point(15, 90);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(198, 479);
            this.checkedListBox1.TabIndex = 71;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 17);
            this.label2.TabIndex = 72;
            this.label2.Text = "---Select Items to Display---";
            // 
            // btncheckall
            // 
            this.btncheckall.Location = new System.Drawing.Point(12, 61);
            this.btncheckall.Name = "btncheckall";
            this.btncheckall.Size = new System.Drawing.Size(71, 23);
            this.btncheckall.TabIndex = 73;
            this.btncheckall.Text = "Check All";
            this.btncheckall.UseVisualStyleBackColor = true;
            this.btncheckall.Click += new System.EventHandler(this.btncheckall_Click);
            // 
            // btnuncheckall
            // 
            this.btnuncheckall.Location = new System.Drawing.Point(136, 60);
            this.btnuncheckall.Name = "btnuncheckall";
            this.btnuncheckall.Size = new System.Drawing.Size(75, 25);
            this.btnuncheckall.TabIndex = 74;
            this.btnuncheckall.Text = "Uncheck All";
            this.btnuncheckall.UseVisualStyleBackColor = true;
            this.btnuncheckall.Click += new System.EventHandler(this.btnuncheckall_Click);
            // 
            // formreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 659);
            this.Controls.Add(this.btnuncheckall);
            this.Controls.Add(this.btncheckall);
            this.Controls.Add(this.dgall);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.txtsource);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblend);
            this.Controls.Add(this.lblstart);
            this.Controls.Add(this.rbtnSSall);
            this.Controls.Add(this.rbtnSSilo);
            this.Controls.Add(this.rbtnSSmnl);
            this.Controls.Add(this.rbtnSSmy);
            this.Controls.Add(this.lblrowcount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnreport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formreport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pub Schedule";
            this.Load += new System.EventHandler(this.formreport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgall;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnreport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblrowcount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblend;
        private System.Windows.Forms.Label lblstart;
        private System.Windows.Forms.RadioButton rbtnSSall;
        private System.Windows.Forms.RadioButton rbtnSSilo;
        private System.Windows.Forms.RadioButton rbtnSSmnl;
        private System.Windows.Forms.RadioButton rbtnSSmy;
        private System.Windows.Forms.TextBox txtsource;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btncheckall;
        private System.Windows.Forms.Button btnuncheckall;
    }
}
