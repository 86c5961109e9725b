/*
 * A form listing subgroups from podgrupe_view in a grid, with controls to insert, edit and delete
 * rows of the pod_grupe table, each tied to a parent group from grupe. A grid click stores the
 * clicked id in selectDG. A double click loads that row into the name box and group combo and
 * hides the grid to show the editor. Novi opens the same editor empty for an insert. Both save
 * buttons need a non-empty name and _id_grupe > 0 and ask for confirmation; they run their SQL,
 * then return to the grid through btn_odustani_Click and reload it. Delete first counts artikli
 * rows that point to the subgroup.
 */
using ComponentFactory.Krypton.Toolkit;
using Devart.Data.SQLite;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galdaria
{
    public class frm_pod_grupe : KryptonForm
    {
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dgTable;
        private DataGridViewTextBoxColumn idRacun;
        private DataGridViewTextBoxColumn barCodeRacun;
        private KryptonPalette myPalette1;
        private TextBox naziv_programa;
        private Label label1;
        private myClass myVar = new myClass();
        private XanderUI.XUIButton btn_zatvori;
        private XanderUI.XUIButton btn_izmena;
        private XanderUI.XUIButton btn_upisi_novi;
        private XanderUI.XUIButton btn_odustani;
        private XanderUI.XUIButton btn_novi;
        private XanderUI.XUIButton btn_obrisi;
        /// <summary>
        /// Integer read from the first selected cell by dgTable_CellClick, or 0 when reading fails;
        /// edit and delete use it as the pod_grupe id.
        /// </summary>
        private int selectDG = 0;
        private ComboBox grupe_box;
        private Label label2;
        /// <summary>
        /// Runs parallel to grupe_box.Items: slot i holds column 0 of the grupe row shown as item
        /// i. napuni_grupe_box fills it from slot 0, so more than 999 groups would overrun it.
        /// </summary>
        private string[] strArrayGrupe = new string[999];
        /// <summary>
        /// Parent group for the editor; set from the combo, from a loaded row, or to 0 by Novi.
        /// Neither save path runs while it is 0.
        /// </summary>
        public int _id_grupe = 0;
        private DataGridViewTextBoxColumn naziv_podgrupe;
        private IContainer components = null;


        public frm_pod_grupe()
        {
            InitializeComponent();
            myVar.getDBParam();

            dgTable.BorderStyle = BorderStyle.None;
            dgTable.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            dgTable.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgTable.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            dgTable.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            dgTable.BackgroundColor = Color.White;



            dgTable.EnableHeadersVisualStyles = false;
            dgTable.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgTable.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            dgTable.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgTable.Dock = DockStyle.Fill;
            dgTable.RowTemplate.Height = 36;





            // CellFormatting is wired in InitializeComponent; these two handlers are attached
            // here.
            dgTable.CellClick += dgTable_CellClick;
            dgTable.CellDoubleClick += dgTable_CellDoubleClick;

            dataShow();
        }
        /// <summary>
        /// conn is not opened here; the adapter's Fill opens and closes it itself. On a query error
        /// only the message is shown and the grid keeps its previous data source.
        /// </summary>
        void dataShow()
        {
            using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
            {
                try
                {
                    string command = " Select * from  podgrupe_view order by naziv";
                    SQLiteCommand comm = new SQLiteCommand(command, conn);
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(comm);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds, "tmpRacun");
                    // Disabling auto-generation limits the grid to the three designer columns,
                    // which bind by DataPropertyName to id, naziv_grupe and naziv.
                    dgTable.AutoGenerateColumns = false;
                    dgTable.MultiSelect = false;
                    dgTable.DataSource = ds.Tables["tmpRacun"];
                }
                catch (Exception exc)
                {

                    MessageBox.Show(exc.Message);
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Rebuilds the group combo and preselects the group whose id equals _id_grupe, so callers
        /// must set _id_grupe before calling.
        /// </summary>
        void napuni_grupe_box()
        {
            using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
            {
                conn.Open();
                SQLiteCommand comSql = new SQLiteCommand("SELECT * FROM grupe order by naziv", conn);


                SQLiteDataReader rdrSql = null;

                rdrSql = comSql.ExecuteReader();
                grupe_box.Items.Clear();
                grupe_box.ResetText();


                string strID, strDob;
                int index = 0;
                while (rdrSql.Read())
                {
                    strID = rdrSql.GetString(0).Trim();
                    strDob = rdrSql.GetString(1).Trim();
                    // The id is stored before the item is added so the array slot is ready when
                    // SelectedIndexChanged fires. For example, if _id_grupe is 7 and the third
                    // row's id is "7", index is 3 after the increment, so SelectedIndex becomes 2
                    // and the handler maps slot 2 back to 7.
                    strArrayGrupe[index++] = strID;
                    grupe_box.Items.Add(strDob);
                    if (myVar.toInt(strID) == _id_grupe)
                    {
                        grupe_box.SelectedIndex = index - 1;
                        grupe_box.SelectedText = strDob;
                    }

                }

                rdrSql.Close();
                conn.Close();
            }
        }


        /// <summary>
        /// Maps the combo position back to a group id. An index of -1 makes the array access throw,
        /// and the catch sets 0.
        /// </summary>
        private void grupe_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _id_grupe = myVar.toInt(strArrayGrupe[grupe_box.SelectedIndex]);

            }
            catch
            {
                _id_grupe = 0;
            }
        }

        /// <summary>
        /// Runs for every cell being formatted, so each row's font is set to 12 pt on display; the
        /// template height affects only rows created afterwards.
        /// </summary>
        private void dgTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dgTable.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            dgTable.RowTemplate.Height = 36;
        }

   


        private void dgTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any cell that does not convert falls into the catch and resets the selection to
                // 0.
                selectDG = myVar.toInt(dgTable.SelectedCells[0].Value.ToString());
            }
            catch
            {
                selectDG = 0;
            }
        }

        /// <summary>
        /// Opens the row chosen by the last single click. If selectDG is 0, nothing happens.
        /// </summary>
        private void dgTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (selectDG > 0)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
                    {
                        
                        conn.Open();
                        SQLiteCommand comSql = new SQLiteCommand("SELECT * FROM pod_grupe where id = " + selectDG.ToString(), conn);


                        SQLiteDataReader rdrSql = null;

                        rdrSql = comSql.ExecuteReader();

                        rdrSql.Read();
                        naziv_programa.Text = rdrSql["naziv"].ToString();
                        // Set before napuni_grupe_box so the combo preselects this row's parent
                        // group.
                        _id_grupe = myVar.toInt(rdrSql["id_grupe"].ToString());
                        napuni_grupe_box();
                        rdrSql.Close();
                        
                        conn.Close();
                    }

                    btn_upisi_novi.Visible = false;
                    btn_izmena.Visible = true;
                    // dgTable is docked Fill in Panel1 and was added there first, so it sits on
                    // top of the editor controls; hiding it exposes them. btn_izmena and
                    // btn_upisi_novi share one location, so only one is shown at a time.
                    this.dgTable.Visible = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void btn_novi_Click(object sender, EventArgs e)
        {
            // Zeroing the group means no combo item is preselected, and saving stays blocked until
            // the user picks a group.
            _id_grupe = 0;
            napuni_grupe_box();
            this.dgTable.Visible = false;
            btn_upisi_novi.Visible = true;
            btn_izmena.Visible = false;
            btn_novi.Visible = true;
            naziv_programa.Text = "";
            naziv_programa.Focus();
        }

        private void btn_odustani_Click(object sender, EventArgs e)
        {
            // Showing the grid again covers the editor; the button visibility is left as it was.
            this.dgTable.Visible = true;
            this.dataShow();
        }

        /// <summary>
        /// Inserts a subgroup. If the name is empty or no group is chosen, it returns silently
        /// without any message.
        /// </summary>
        private void btn_upisi_novi_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
            {
                string naziv = naziv_programa.Text.Trim();
                if (naziv.Length > 0 && _id_grupe > 0)
                {
                    DialogResult dr = MessageBox.Show("Dozvoljavate upis?", "Materijalno", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        conn.Open();
                        // Only the name goes in as a bound parameter; the group id is an int
                        // formatted into the SQL text.
                        string command_string = string.Format("insert into pod_grupe (naziv, id_grupe) values ( :naziv, {0})", _id_grupe);
                        SQLiteCommand comSql = new SQLiteCommand(command_string, conn);
                        comSql.Parameters.AddWithValue("naziv", naziv);
                        SQLiteDataReader rdrSql = null;

                        rdrSql = comSql.ExecuteReader();
                        rdrSql.Close();
                        conn.Close();
                        // Returns to the grid, and that handler already reloads it, so together
                        // with the next line dataShow runs twice.
                        btn_odustani_Click(null, null);
                        dataShow();
                    }

                }
            }
        }

        private void btn_zatvori_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Updates the row whose id is in selectDG, which is still the value from the last grid
        /// click.
        /// </summary>
        private void btn_izmena_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
            {
                string naziv = naziv_programa.Text.Trim();
                if (naziv.Length > 0 && _id_grupe > 0)
                {
                    DialogResult dr = MessageBox.Show("Dozvoljavate upis?", "Materijalno", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        conn.Open();
                        string command_string = string.Format("Update  pod_grupe set naziv = :naziv, id_grupe = {0}  where id = {1}", _id_grupe, selectDG);
                        SQLiteCommand comSql = new SQLiteCommand(command_string, conn);
                        comSql.Parameters.AddWithValue("naziv", naziv);
                        SQLiteDataReader rdrSql = null;

                        rdrSql = comSql.ExecuteReader();
                        rdrSql.Close();
                        conn.Close();
                        btn_odustani_Click(null, null);
                        dataShow();
                    }

                }
            }
        }

        private void btn_obrisi_Click(object sender, EventArgs e)
        {
            if (selectDG > 0)
            {
                // The delete goes ahead only when no artikli row references this subgroup through
                // id_podgrupe.
                string command_string = string.Format("select count(id) as id from artikli where id_podgrupe = {0}", selectDG);
                using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
                {
                    conn.Open();
                    SQLiteCommand comSql = new SQLiteCommand(command_string, conn);

                    SQLiteDataReader rdrSql = comSql.ExecuteReader();
                    rdrSql.Read();
                    try
                    {
                        if (rdrSql.GetDouble(0) == 0)//ako nema artikala
                        {

                            // The count reader is closed before the confirmation and the delete,
                            // which reuse the same open connection.
                            rdrSql.Close();
                            DialogResult dr = MessageBox.Show("Dozvoljavate brisanje?", "Materijalno", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                command_string = string.Format("Delete from pod_grupe where id = {0}", selectDG);
                                comSql = new SQLiteCommand(command_string, conn);
                                rdrSql = comSql.ExecuteReader();
                                rdrSql.Close();
                                // The grid is reloaded, but selectDG keeps the deleted id until
                                // the next click.
                                dataShow();
                            }
                        }
                        else//vezani artikli
                        {
                            MessageBox.Show("Poste artikli vezani za ovu podgrupu. Brisanje je otkazano.", "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }
        }

        /// <summary>
        /// components holds the Krypton palette, so it is disposed here along with the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Panel1 of the split holds the grid and editor, and Panel2 holds the
        /// Novi/Obriši/Zatvori row in a 30/40/30 percent table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grupaCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_pod_grupe));
            this.splitContainer1 = new SplitContainer();
            this.dgTable = new DataGridView();
            this.naziv_programa = new TextBox();
            this.label1 = new Label();
            this.btn_odustani = new XanderUI.XUIButton();
            this.btn_upisi_novi = new XanderUI.XUIButton();
            this.btn_izmena = new XanderUI.XUIButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btn_novi = new XanderUI.XUIButton();
            this.btn_obrisi = new XanderUI.XUIButton();
            this.btn_zatvori = new XanderUI.XUIButton();
            this.myPalette1 = new KryptonPalette(this.components);
            this.grupe_box = new ComboBox();
            this.label2 = new Label();
            this.idRacun = new DataGridViewTextBoxColumn();
            this.barCodeRacun = new DataGridViewTextBoxColumn();
            this.naziv_podgrupe = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dgTable)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgTable);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.grupe_box);
            this.splitContainer1.Panel1.Controls.Add(this.naziv_programa);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_odustani);
            this.splitContainer1.Panel1.Controls.Add(this.btn_upisi_novi);
            this.splitContainer1.Panel1.Controls.Add(this.btn_izmena);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new Size(531, 327);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgTable
            // 
            this.dgTable.AllowUserToAddRows = false;
            this.dgTable.AllowUserToDeleteRows = false;
            this.dgTable.AllowUserToOrderColumns = true;
            alternatingCellStyle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgTable.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgTable.ColumnHeadersHeight = 38;
            this.dgTable.Columns.AddRange(new DataGridViewColumn[] {
            this.idRacun,
            this.barCodeRacun,
            this.naziv_podgrupe});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgTable.DefaultCellStyle = defaultCellStyle;
            this.dgTable.Location = new Point(34, 197);
            this.dgTable.Name = "dgTable";
            this.dgTable.ReadOnly = true;
            this.dgTable.RowHeadersVisible = false;
            this.dgTable.RowHeadersWidth = 51;
            this.dgTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgTable.Size = new Size(438, 57);
            this.dgTable.TabIndex = 69;
            this.dgTable.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgTable_CellFormatting);
            // 
            // naziv_programa
            // 
            this.naziv_programa.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.naziv_programa.Location = new Point(177, 77);
            this.naziv_programa.Name = "naziv_programa";
            this.naziv_programa.Size = new Size(281, 26);
            this.naziv_programa.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(55, 81);
            this.label1.Name = "label1";
            this.label1.Size = new Size(111, 18);
            this.label1.TabIndex = 102;
            this.label1.Text = "Naziv podgrupe";
            // 
            // btn_odustani
            // 
            this.btn_odustani.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_odustani.BackgroundColor = Color.White;
            this.btn_odustani.ButtonImage = null;
            this.btn_odustani.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_odustani.ButtonText = "Odustani";
            this.btn_odustani.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_odustani.ClickTextColor = Color.DodgerBlue;
            this.btn_odustani.CornerRadius = 5;
            this.btn_odustani.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_odustani.Horizontal_Alignment = StringAlignment.Center;
            this.btn_odustani.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_odustani.HoverTextColor = Color.DodgerBlue;
            this.btn_odustani.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_odustani.Location = new Point(382, 149);
            this.btn_odustani.Name = "btn_odustani";
            this.btn_odustani.Size = new Size(90, 34);
            this.btn_odustani.TabIndex = 4;
            this.btn_odustani.TextColor = Color.Black;
            this.btn_odustani.Vertical_Alignment = StringAlignment.Center;
            this.btn_odustani.Click += new EventHandler(this.btn_odustani_Click);
            // 
            // btn_upisi_novi
            // 
            this.btn_upisi_novi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_upisi_novi.BackgroundColor = Color.White;
            this.btn_upisi_novi.ButtonImage = null;
            this.btn_upisi_novi.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_upisi_novi.ButtonText = "Upiši";
            this.btn_upisi_novi.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_upisi_novi.ClickTextColor = Color.DodgerBlue;
            this.btn_upisi_novi.CornerRadius = 5;
            this.btn_upisi_novi.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_upisi_novi.Horizontal_Alignment = StringAlignment.Center;
            this.btn_upisi_novi.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_upisi_novi.HoverTextColor = Color.DodgerBlue;
            this.btn_upisi_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_upisi_novi.Location = new Point(54, 149);
            this.btn_upisi_novi.Name = "btn_upisi_novi";
            this.btn_upisi_novi.Size = new Size(90, 34);
            this.btn_upisi_novi.TabIndex = 3;
            this.btn_upisi_novi.TextColor = Color.Black;
            this.btn_upisi_novi.Vertical_Alignment = StringAlignment.Center;
            this.btn_upisi_novi.Click += new EventHandler(this.btn_upisi_novi_Click);
            // 
            // btn_izmena
            // 
            this.btn_izmena.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_izmena.BackgroundColor = Color.White;
            this.btn_izmena.ButtonImage = null;
            this.btn_izmena.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_izmena.ButtonText = "Upiši";
            this.btn_izmena.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_izmena.ClickTextColor = Color.DodgerBlue;
            this.btn_izmena.CornerRadius = 5;
            this.btn_izmena.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_izmena.Horizontal_Alignment = StringAlignment.Center;
            this.btn_izmena.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_izmena.HoverTextColor = Color.DodgerBlue;
            this.btn_izmena.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_izmena.Location = new Point(54, 149);
            this.btn_izmena.Name = "btn_izmena";
            this.btn_izmena.Size = new Size(90, 34);
            this.btn_izmena.TabIndex = 2;
            this.btn_izmena.TextColor = Color.Black;
            this.btn_izmena.Vertical_Alignment = StringAlignment.Center;
            this.btn_izmena.Click += new EventHandler(this.btn_izmena_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btn_novi, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_obrisi, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_zatvori, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(531, 47);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn_novi
            // 
            this.btn_novi.BackgroundColor = Color.White;
            this.btn_novi.ButtonImage = null;
            this.btn_novi.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_novi.ButtonText = "Novi";
            this.btn_novi.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_novi.ClickTextColor = Color.DodgerBlue;
            this.btn_novi.CornerRadius = 5;
            this.btn_novi.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_novi.Horizontal_Alignment = StringAlignment.Center;
            this.btn_novi.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_novi.HoverTextColor = Color.DodgerBlue;
            this.btn_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_novi.Location = new Point(3, 3);
            this.btn_novi.Name = "btn_novi";
            this.btn_novi.Size = new Size(90, 34);
            this.btn_novi.TabIndex = 85;
            this.btn_novi.TextColor = Color.Black;
            this.btn_novi.Vertical_Alignment = StringAlignment.Center;
            this.btn_novi.Click += new EventHandler(this.btn_novi_Click);
            // 
            // btn_obrisi
            // 
            this.btn_obrisi.BackgroundColor = Color.White;
            this.btn_obrisi.ButtonImage = null;
            this.btn_obrisi.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_obrisi.ButtonText = "Obriši";
            this.btn_obrisi.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_obrisi.ClickTextColor = Color.DodgerBlue;
            this.btn_obrisi.CornerRadius = 5;
            this.btn_obrisi.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_obrisi.Horizontal_Alignment = StringAlignment.Center;
            this.btn_obrisi.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_obrisi.HoverTextColor = Color.DodgerBlue;
            this.btn_obrisi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_obrisi.Location = new Point(162, 3);
            this.btn_obrisi.Name = "btn_obrisi";
            this.btn_obrisi.Size = new Size(90, 34);
            this.btn_obrisi.TabIndex = 84;
            this.btn_obrisi.TextColor = Color.Black;
            this.btn_obrisi.Vertical_Alignment = StringAlignment.Center;
            this.btn_obrisi.Click += new EventHandler(this.btn_obrisi_Click);
            // 
            // btn_zatvori
            // 
            this.btn_zatvori.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_zatvori.BackgroundColor = Color.White;
            this.btn_zatvori.ButtonImage = null;
            this.btn_zatvori.ButtonStyle = XanderUI.XUIButton.Style.MaterialRounded;
            this.btn_zatvori.ButtonText = "Zatvori";
            this.btn_zatvori.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_zatvori.ClickTextColor = Color.DodgerBlue;
            this.btn_zatvori.CornerRadius = 5;
            this.btn_zatvori.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_zatvori.Horizontal_Alignment = StringAlignment.Center;
            this.btn_zatvori.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_zatvori.HoverTextColor = Color.DodgerBlue;
            this.btn_zatvori.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_zatvori.Location = new Point(438, 3);
            this.btn_zatvori.Name = "btn_zatvori";
            this.btn_zatvori.Size = new Size(90, 34);
            this.btn_zatvori.TabIndex = 80;
            this.btn_zatvori.TextColor = Color.Black;
            this.btn_zatvori.Vertical_Alignment = StringAlignment.Center;
            this.btn_zatvori.Click += new EventHandler(this.btn_zatvori_Click);
            // 
            // myPalette1
            // 
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color1 = Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = Color.Black;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.GraphicsHint = PaletteGraphicsHint.None;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Width = 1;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color1 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.Padding = new Padding(5);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color1 = Color.FromArgb(8, 177, 219);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color2 = Color.FromArgb(8, 177, 219);
            // 
            // grupe_box
            // 
            this.grupe_box.FormattingEnabled = true;
            this.grupe_box.Location = new Point(177, 34);
            this.grupe_box.Name = "grupe_box";
            this.grupe_box.Size = new Size(289, 21);
            this.grupe_box.TabIndex = 0;
            this.grupe_box.SelectedIndexChanged += new EventHandler(this.grupe_box_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(55, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 18);
            this.label2.TabIndex = 104;
            this.label2.Text = "Grupa artikala";
            // 
            // idRacun
            // 
            this.idRacun.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.idRacun.DataPropertyName = "id";
            this.idRacun.FillWeight = 25F;
            this.idRacun.HeaderText = "id";
            this.idRacun.Name = "idRacun";
            this.idRacun.ReadOnly = true;
            this.idRacun.Visible = false;
            // 
            // barCodeRacun
            // 
            this.barCodeRacun.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.barCodeRacun.DataPropertyName = "naziv_grupe";
            grupaCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grupaCellStyle.Padding = new Padding(0, 3, 0, 3);
            this.barCodeRacun.DefaultCellStyle = grupaCellStyle;
            this.barCodeRacun.FillWeight = 50F;
            this.barCodeRacun.HeaderText = "Naziv grupe";
            this.barCodeRacun.Name = "barCodeRacun";
            this.barCodeRacun.ReadOnly = true;
            // 
            // naziv_podgrupe
            // 
            this.naziv_podgrupe.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.naziv_podgrupe.DataPropertyName = "naziv";
            this.naziv_podgrupe.HeaderText = "Naziv podgrupe";
            this.naziv_podgrupe.Name = "naziv_podgrupe";
            this.naziv_podgrupe.ReadOnly = true;
            // 
            // frm_pod_grupe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.ClientSize = new Size(531, 327);
            this.Controls.Add(this.splitContainer1);
            this.GroupBorderStyle = PaletteBorderStyle.FormCustom1;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_pod_grupe";
            this.Palette = this.myPalette1;
            this.PaletteMode = PaletteMode.Custom;
            this.Text = "Podgrupe artikala";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgTable)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
