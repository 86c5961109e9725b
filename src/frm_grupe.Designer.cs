namespace galdaria
{
    partial class frm_grupe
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_grupe));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgTable = new System.Windows.Forms.DataGridView();
            this.naziv_programa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_odustani = new XanderUI.XUIButton();
            this.btn_upisi_novi = new XanderUI.XUIButton();
            this.btn_izmena = new XanderUI.XUIButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_novi = new XanderUI.XUIButton();
            this.btn_obrisi = new XanderUI.XUIButton();
            this.btn_zatvori = new XanderUI.XUIButton();
            this.myPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.idRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCodeRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgTable);
            this.splitContainer1.Panel1.Controls.Add(this.naziv_programa);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_odustani);
            this.splitContainer1.Panel1.Controls.Add(this.btn_upisi_novi);
            this.splitContainer1.Panel1.Controls.Add(this.btn_izmena);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(531, 327);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgTable
            // 
            this.dgTable.AllowUserToAddRows = false;
            this.dgTable.AllowUserToDeleteRows = false;
            this.dgTable.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgTable.ColumnHeadersHeight = 38;
            this.dgTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idRacun,
            this.barCodeRacun});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgTable.Location = new System.Drawing.Point(34, 197);
            this.dgTable.Name = "dgTable";
            this.dgTable.ReadOnly = true;
            this.dgTable.RowHeadersVisible = false;
            this.dgTable.RowHeadersWidth = 51;
            this.dgTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTable.Size = new System.Drawing.Size(438, 57);
            this.dgTable.TabIndex = 69;
            this.dgTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgTable_CellFormatting);
            // 
            // naziv_programa
            // 
            this.naziv_programa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.naziv_programa.Location = new System.Drawing.Point(180, 32);
            this.naziv_programa.Name = "naziv_programa";
            this.naziv_programa.Size = new System.Drawing.Size(281, 26);
            this.naziv_programa.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 18);
            this.label1.TabIndex = 102;
            this.label1.Text = "Naziv grupe";
            // 
            // btn_odustani
            // 
            this.btn_odustani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_odustani.BackgroundColor = System.Drawing.Color.White;
            this.btn_odustani.ButtonImage = null;
            this.btn_odustani.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_odustani.ButtonText = "Odustani";
            this.btn_odustani.ClickBackColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.btn_odustani.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_odustani.CornerRadius = 5;
            this.btn_odustani.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_odustani.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_odustani.HoverBackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btn_odustani.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_odustani.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_odustani.Location = new System.Drawing.Point(382, 149);
            this.btn_odustani.Name = "btn_odustani";
            this.btn_odustani.Size = new System.Drawing.Size(90, 34);
            this.btn_odustani.TabIndex = 3;
            this.btn_odustani.TextColor = System.Drawing.Color.Black;
            this.btn_odustani.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_odustani.Click += new System.EventHandler(this.btn_odustani_Click);
            // 
            // btn_upisi_novi
            // 
            this.btn_upisi_novi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_upisi_novi.BackgroundColor = System.Drawing.Color.White;
            this.btn_upisi_novi.ButtonImage = null;
            this.btn_upisi_novi.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_upisi_novi.ButtonText = "Upiši";
            this.btn_upisi_novi.ClickBackColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.btn_upisi_novi.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_upisi_novi.CornerRadius = 5;
            this.btn_upisi_novi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_upisi_novi.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_upisi_novi.HoverBackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btn_upisi_novi.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_upisi_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_upisi_novi.Location = new System.Drawing.Point(54, 149);
            this.btn_upisi_novi.Name = "btn_upisi_novi";
            this.btn_upisi_novi.Size = new System.Drawing.Size(90, 34);
            this.btn_upisi_novi.TabIndex = 1;
            this.btn_upisi_novi.TextColor = System.Drawing.Color.Black;
            this.btn_upisi_novi.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_upisi_novi.Click += new System.EventHandler(this.btn_upisi_novi_Click);
            // 
            // btn_izmena
            // 
            this.btn_izmena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_izmena.BackgroundColor = System.Drawing.Color.White;
            this.btn_izmena.ButtonImage = null;
            this.btn_izmena.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_izmena.ButtonText = "Upiši";
            this.btn_izmena.ClickBackColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.btn_izmena.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_izmena.CornerRadius = 5;
            this.btn_izmena.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_izmena.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_izmena.HoverBackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btn_izmena.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_izmena.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_izmena.Location = new System.Drawing.Point(54, 149);
            this.btn_izmena.Name = "btn_izmena";
            this.btn_izmena.Size = new System.Drawing.Size(90, 34);
            this.btn_izmena.TabIndex = 2;
            this.btn_izmena.TextColor = System.Drawing.Color.Black;
            this.btn_izmena.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_izmena.Click += new System.EventHandler(this.btn_izmena_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btn_novi, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_obrisi, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_zatvori, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(531, 47);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn_novi
            // 
            this.btn_novi.BackgroundColor = System.Drawing.Color.White;
            this.btn_novi.ButtonImage = null;
            this.btn_novi.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_novi.ButtonText = "Novi";
            this.btn_novi.ClickBackColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.btn_novi.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_novi.CornerRadius = 5;
            this.btn_novi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_novi.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_novi.HoverBackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btn_novi.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_novi.Location = new System.Drawing.Point(3, 3);
            this.btn_novi.Name = "btn_novi";
            this.btn_novi.Size = new System.Drawing.Size(90, 34);
            this.btn_novi.TabIndex = 85;
            this.btn_novi.TextColor = System.Drawing.Color.Black;
            this.btn_novi.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_novi.Click += new System.EventHandler(this.btn_novi_Click);
            // 
            // btn_obrisi
            // 
            this.btn_obrisi.BackgroundColor = System.Drawing.Color.White;
            this.btn_obrisi.ButtonImage = null;
            this.btn_obrisi.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_obrisi.ButtonText = "Obriši";
            this.btn_obrisi.ClickBackColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.btn_obrisi.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_obrisi.CornerRadius = 5;
            this.btn_obrisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_obrisi.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_obrisi.HoverBackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btn_obrisi.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_obrisi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_obrisi.Location = new System.Drawing.Point(162, 3);
            this.btn_obrisi.Name = "btn_obrisi";
            this.btn_obrisi.Size = new System.Drawing.Size(90, 34);
            this.btn_obrisi.TabIndex = 84;
            this.btn_obrisi.TextColor = System.Drawing.Color.Black;
            this.btn_obrisi.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_obrisi.Click += new System.EventHandler(this.btn_obrisi_Click);
            // 
            // btn_zatvori
            // 
            this.btn_zatvori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_zatvori.BackgroundColor = System.Drawing.Color.White;
            this.btn_zatvori.ButtonImage = null;
            this.btn_zatvori.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_zatvori.ButtonText = "Zatvori";
            this.btn_zatvori.ClickBackColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.btn_zatvori.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_zatvori.CornerRadius = 5;
            this.btn_zatvori.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_zatvori.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_zatvori.HoverBackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btn_zatvori.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_zatvori.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_zatvori.Location = new System.Drawing.Point(438, 3);
            this.btn_zatvori.Name = "btn_zatvori";
            this.btn_zatvori.Size = new System.Drawing.Size(90, 34);
            this.btn_zatvori.TabIndex = 80;
            this.btn_zatvori.TextColor = System.Drawing.Color.Black;
            this.btn_zatvori.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_zatvori.Click += new System.EventHandler(this.btn_zatvori_Click);
            // 
            // myPalette1
            // 
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Width = 1;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.Padding = new System.Windows.Forms.Padding(5);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(8, 177, 219);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.FromArgb(8, 177, 219);
            // 
            // idRacun
            // 
            this.idRacun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.idRacun.DataPropertyName = "id";
            this.idRacun.FillWeight = 25F;
            this.idRacun.HeaderText = "id";
            this.idRacun.Name = "idRacun";
            this.idRacun.ReadOnly = true;
            this.idRacun.Visible = false;
            // 
            // barCodeRacun
            // 
            this.barCodeRacun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.barCodeRacun.DataPropertyName = "naziv";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.barCodeRacun.DefaultCellStyle = dataGridViewCellStyle3;
            this.barCodeRacun.FillWeight = 50F;
            this.barCodeRacun.HeaderText = "Naziv grupe";
            this.barCodeRacun.Name = "barCodeRacun";
            this.barCodeRacun.ReadOnly = true;
            // 
            // frm_grupe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ClientSize = new System.Drawing.Size(531, 327);
            this.Controls.Add(this.splitContainer1);
            this.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormMain;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_grupe";
            this.Palette = this.myPalette1;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.Text = "Grupe artikala";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dgTable;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette myPalette1;
        private XanderUI.XUIButton btn_zatvori;
        private XanderUI.XUIButton btn_izmena;
        private XanderUI.XUIButton btn_upisi_novi;
        private XanderUI.XUIButton btn_odustani;
        private XanderUI.XUIButton btn_novi;
        private XanderUI.XUIButton btn_obrisi;
        private System.Windows.Forms.TextBox naziv_programa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idRacun;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCodeRacun;
    }
}
