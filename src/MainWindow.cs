/*
 * Runs the main window of a fitness-room manager: members live in a Jet (.mdb) database next to
 * the executable, articles only in an in-memory list. The constructor shows a modal licence
 * dialog, creates the database on first run, and then waits for toolbar clicks that show one panel
 * at a time. In the member panel a grid lists rows from the Member table; a click rebuilds the
 * detail form in code and loads that row, and the save button inserts or updates through
 * positional OleDb parameters. One shared OleDbConnection serves every query: the helper methods
 * open it only when it is closed and close it only if they opened it, while other methods open and
 * close it directly and so expect it closed. Text listings of members are built from queries and
 * shown in a separate listing form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Management;
using System.Security.Cryptography;

namespace FitnessManager
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The database file sits in the executable's folder; the Jet 4.0 provider in the
        /// connection string reads and creates .mdb files.
        /// </summary>
        static string DBPATH = System.Windows.Forms.Application.StartupPath + @"/FitMgr.mdb";
        static string connStringstatic = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBPATH ;

        Member CurrentMember;
        bool MemberModified = false;
        /// <summary>
        /// Control arrays indexed by field number. Each member field index gets exactly one control
        /// kind, so only some slots are set: text boxes at 0, 2, 4, 5, 6, 8 and 11, the numeric box
        /// at 1, date pickers at 3, 7, 9 and 10, the check box at 12. The other slots stay null.
        /// Every rebuild of the form reuses the same indexes.
        /// </summary>
        System.Windows.Forms.Label[] MLBLDetails = new System.Windows.Forms.Label[99];
        System.Windows.Forms.TextBox[] MTBDetails = new System.Windows.Forms.TextBox[99];
        System.Windows.Forms.NumericUpDown[] MNumDetails = new System.Windows.Forms.NumericUpDown[99];
        System.Windows.Forms.CheckBox[] MCKBDetails = new System.Windows.Forms.CheckBox[99];
        System.Windows.Forms.DateTimePicker[] DTPDetails = new System.Windows.Forms.DateTimePicker[99];
        /// <summary>
        /// True while the detail form describes a member not yet stored, which makes BTSave_Click
        /// insert; false after an existing row was loaded, which makes it update.
        /// </summary>
        bool createNew = true;

        List<Member> members = new List<Member>();
        /// <summary>
        /// Label and text box arrays for the article form; slots 0 to 5 are filled, one pair per
        /// article field.
        /// </summary>
        System.Windows.Forms.Label[] ALBLDetails = new System.Windows.Forms.Label[99];
        System.Windows.Forms.TextBox[] ATBDetails = new System.Windows.Forms.TextBox[99];
        System.Windows.Forms.CheckBox[] ACKBDetails = new System.Windows.Forms.CheckBox[99];
        /// <summary>
        /// Both dates are set to the moment of construction; being internal, they can be read from
        /// anywhere in the assembly.
        /// </summary>
        internal System.DateTime ACTUALDATE;
        internal System.DateTime ACTUALDATEREFERENCE;
        /// <summary>
        /// Articles exist only in this list, which is bound to DGVArticles; nothing here writes
        /// them to the database.
        /// </summary>
        List<Article> articles = new List<Article>();
        /// <summary>
        /// Used by the data adapter in FnInitMemberList, which manages its own connection apart
        /// from DBConnection.
        /// </summary>
        internal string connString = connStringstatic;
        /// <summary>
        /// The single connection shared by all queries. OleDbConnection.Open throws on a connection
        /// that is already open, so methods that call Open directly rely on every earlier caller
        /// having closed it.
        /// </summary>
        OleDbConnection DBConnection = new OleDbConnection(connStringstatic);
        /// <summary>
        /// Read after the licence dialog closes: the constructor goes on only if this or registered
        /// is true.
        /// </summary>
        internal bool demo;
        string queryArticle = "SELECT * FROM Article";
        string queryMember = "SELECT * FROM Member";
        internal bool registered;
        /// <summary>
        /// Base folder for member pictures and for the default member.jpg image.
        /// </summary>
        string SavedStartupPath = System.Windows.Forms.Application.StartupPath;
        /// <summary>
        /// Set to true on the two paths that close the window outside a normal exit: licence
        /// refused, or demo key deleted.
        /// </summary>
        internal bool ForceClose; 
        /// <summary>
        /// The article last shown in the detail panel. Article is a reference type (it is compared
        /// with null), so edits made through this field change the object held in articles.
        /// </summary>
        Article CurrentArticle; 
        internal bool pgmLoaded; 
        /// <summary>
        /// Built anew by each FnInitMemberList call; the search box filters the grid through it.
        /// </summary>
        System.Windows.Forms.BindingSource bSource;



        public MainWindow()
        {
            // Must run first: every control used below is created here.
            InitializeComponent();
            // Mono sizes a ToolStripTextBox from its TextBox, not from the designed Size: the
            // search box keeps its designed width this way.
            TSBSearch.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            ACTUALDATE = System.DateTime.Now;
            ACTUALDATEREFERENCE = System.DateTime.Now;
           

            // Runs before the licence dialog.
            checkdir mydir = new checkdir();
            mydir.NewDirOk();

            // The dialog receives this window and is shown modally, so the constructor blocks
            // until it closes and only then reads registered and demo.
            FrmLicence LicenceForm = new FrmLicence(this);
            LicenceForm.ShowDialog();

            if (registered == true || demo == true)
            {
                if (demo == true)
                {
                    // The licence item exists only for demo mode; its handler does nothing when
                    // demo is false.
                    licenceToolStripMenuItem.Visible = true; 
                }

                //Init DB if not exist
                FnInitDB(); 
                
                // Attached after the database exists; from then on any resize of the detail panel
                // re-widths its generated controls.
                FLPDetailsMembers.SizeChanged += new EventHandler(FLPDetailsMembers_SizeChanged);

                // this code checks for the version  and sets the date expiration
                if ((DateTime.Now.Date >= new DateTime(2011, 1, 1)) &&
                    (DateTime.Now.Month >= 5))
                {
                    // When the check matches, a message is shown and the window closes from inside
                    // its own constructor; the return ends the constructor there.
                    System.Windows.Forms.MessageBox.Show("Version d'essai expirée, veuillez contacter le support : info@fitsoft.example ");
                    this.Close();
                    return;
                }
            }
            else
            {
                // Set before Close so that closing without a licence is marked as forced.
                ForceClose = true; 
                Close();
            }
        }

        /// <summary>
        /// If no file exists at DBPATH, ADOX creates an empty database (Engine Type 5 is the Jet 4
        /// format) and the Member table is created through the string overload. An existing file is
        /// left as it is and its tables are not checked. Every column except ID and Actif is text,
        /// so dates and member numbers are stored as strings and parsed back later by splitting on
        /// '/'.
        /// </summary>
        private void FnInitDB()
        {
            FileInfo myFI = new FileInfo(DBPATH);
            if (myFI.Exists == false)
            {

                ADOX.Catalog cat = new ADOX.Catalog();
                cat.Create(connStringstatic + "; Jet OLEDB:Engine Type=5");
                FnInitDB("CREATE TABLE [Member] ([ID] AUTOINCREMENT,[Numéro] TEXT(255) WITH COMPRESSION,[DateIn] TEXT(255) WITH COMPRESSION,[Adresse] TEXT(255) WITH COMPRESSION,[CodePostal] TEXT(255) WITH COMPRESSION,[Ville] TEXT(255) WITH COMPRESSION,[Actif] BIT NOT NULL DEFAULT 0,[Nom_membre] TEXT(255) WITH COMPRESSION,[Remarque] TEXT(255) WITH COMPRESSION,[Payé] TEXT(255) WITH COMPRESSION,[Paye_a] TEXT(255) WITH COMPRESSION,[Paye_2] TEXT(255) WITH COMPRESSION,[date_naissance] TEXT(255) WITH COMPRESSION,[nationalite] TEXT(255) WITH COMPRESSION,[Assurance] TEXT(255) WITH COMPRESSION,CONSTRAINT [PrimaryKey] PRIMARY KEY ([ID]));");                
            }
        }

        /// <summary>
        /// Runs a single statement with ExecuteScalar. It opens the connection only when it is
        /// closed and closes it only if it opened it here, so it works both alone and inside a
        /// caller's open connection.
        /// </summary>
        internal void FnInitDB(string myQuery)
        {
            OleDbCommand myCommand;

            bool OpenedLocaly = true;
            if (DBConnection.State == ConnectionState.Closed)
            {
                DBConnection.Open();
            }
            else
                OpenedLocaly = false;

            myCommand = new OleDbCommand(myQuery, DBConnection);
            myCommand.ExecuteScalar();

            if (OpenedLocaly)
                DBConnection.Close();
        }


        /// <summary>
        /// Toggles the member panel. When opening, the other panels are hidden first, then the
        /// detail form is built in new-member mode before the panel is docked and shown, and the
        /// grid is reloaded last so it shows the current table.
        /// </summary>
        private void TSBMembers_Click(object sender, EventArgs e)
        {
            if (PanMembers.Visible)
            {
                PanMembers.Visible = false;
                TSMembers.Visible = false;
            }
            else
                if (!PanMembers.Visible)
            {
                FnMaskPan();
                // The form controls take their widths from FLPDetailsMembers at this moment; the
                // SizeChanged handler re-widths them after the Dock change below.
                FnFillFLPDetailsMembers("0", false);
                PanMembers.Dock = DockStyle.Fill;
                PanMembers.Visible = true;
                TSMembers.Visible = true;
                FnInitMemberList();
            }
        }

        /// <summary>
        /// Toggles the article panel the same way. It does not reach the member toolbar except
        /// through FnMaskPan.
        /// </summary>
        private void TSBArticles_Click(object sender, EventArgs e)
        {
            if (PanArticles.Visible)
            {
                PanArticles.Visible = false;
            }
            else
                if (!PanArticles.Visible)
                {
                    FnMaskPan();
                    PanArticles.Dock = DockStyle.Fill;
                    PanArticles.Visible = true;
                    FnInitArticlesList();
                }
        }

        private void TSBHelp_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Logiciel de gestion de salle de Fitness\r\n Développé par Jean Dupont\r\n contact@fitsoft.example \r\n  www.fitsoft.example ");
        }

        /// <summary>
        /// Walks all 99 slots of each array, so every control ever created is resized, even one no
        /// longer on the panel. Labels get one fifth of the panel width and inputs three fifths, in
        /// integer arithmetic: at 465 pixels, labels are 93 wide and inputs 279.
        /// </summary>
        private void FLPDetailsMembers_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 99; i++)
            {
                if (DTPDetails[i] != null)
                    DTPDetails[i].Size = new System.Drawing.Size(FLPDetailsMembers.Width * 3 / 5, DTPDetails[i].Height);
                if (MTBDetails[i] != null)
                    MTBDetails[i].Size = new System.Drawing.Size(FLPDetailsMembers.Width * 3 / 5, MTBDetails[i].Height);
                if (MLBLDetails[i] != null)
                    MLBLDetails[i].Size = new System.Drawing.Size(FLPDetailsMembers.Width / 5, MLBLDetails[i].Height);
                if (MCKBDetails[i] != null)
                    MCKBDetails[i].Size = new System.Drawing.Size(FLPDetailsMembers.Width * 3 / 5, MCKBDetails[i].Height);
                if (MNumDetails[i] != null)
                    MNumDetails[i].Size = new System.Drawing.Size(FLPDetailsMembers.Width * 3 / 5, MNumDetails[i].Height);
            }

        }

        

        /// <summary>
        /// Each call makes a new adapter, DataTable and BindingSource, so the grid always shows the
        /// table as it is now. A filter set on the previous source does not carry over. The command
        /// builder is created, but only Fill is used.
        /// </summary>
        private void FnInitMemberList()
        {
            string query = "SELECT ID, Numéro, Nom_membre, Actif FROM Member";
            OleDbDataAdapter adapter = new OleDbDataAdapter(query, connString);
            OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter);
            DataTable table = new DataTable();
            adapter.Fill(table);

            // on enleve les colonnes qui ne sont pas visibles

            bSource = new BindingSource();
            bSource.DataSource = table;            

            DGVListMembers.DataSource = bSource;

            // The handler is detached before it is attached, so a rebuild of the list keeps a single
            // subscription to CellClick.
            DGVListMembers.CellClick -= new DataGridViewCellEventHandler(FnOnClickDGVListMembers_CellClick);
            DGVListMembers.CellClick += new DataGridViewCellEventHandler(FnOnClickDGVListMembers_CellClick);

            // Column 0 holds ID: it is hidden from view but is still read by the cell-click
            // handler.
            DGVListMembers.Columns[0].Visible = false;

        }

        /// <summary>
        /// Rebuilds the member form from scratch: thirteen label and input pairs, added in the
        /// order label then input. The form is then either prepared for a new member (a proposed
        /// number is filled in) or filled from the Member row whose ID is given.
        /// </summary>
        private void FnFillFLPDetailsMembers(string ID, bool FillWithData)
        {
            FLPDetailsMembers.Controls.Clear();

            // These 13 slots correspond to the label indexes below. Each array has 99 slots, so
            // fieldCount must stay below 99.
            int fieldCount = 13;

            for (int i = 0; i < fieldCount; i++)
            {
                MLBLDetails[i] = new System.Windows.Forms.Label();
                System.Windows.Forms.Label lBLCurrent = MLBLDetails[i];
                FnSetupControl(lBLCurrent, FLPDetailsMembers);

                if (i == 0)
                    lBLCurrent.Text = "ID";
                if (i == 1)
                    lBLCurrent.Text = "Numéro";
                if (i == 2)
                    lBLCurrent.Text = "Nom prénom";
                if (i == 3)
                    lBLCurrent.Text = "Date d'entrée";
                if (i == 4)
                    lBLCurrent.Text = "Adresse";
                if (i == 5)
                    lBLCurrent.Text = "Code Postal";
                if (i == 6)
                    lBLCurrent.Text = "Ville";
                if (i == 7)
                    lBLCurrent.Text = "Date de naissance";
                if (i == 8)
                    lBLCurrent.Text = "Nationalité";
                if (i == 9)
                    lBLCurrent.Text = "Assurance";
                if (i == 10)
                    lBLCurrent.Text = "Payé jusque";
                if (i == 11)
                    lBLCurrent.Text = "Remarque";
                if (i == 12)
                    lBLCurrent.Text = "Actif";


                // The input kind is chosen by index: 1 is numeric, 3, 7, 9 and 10 are date
                // pickers, 12 is a check box, and every other index gets a text box.
                if (i == 1)
                {
                    MNumDetails[i] = new System.Windows.Forms.NumericUpDown();
                    MNumDetails[i].Minimum = new decimal(0);
                    MNumDetails[i].Maximum = new decimal(99999);
                    MNumDetails[i].Increment = new decimal(1);
                    MNumDetails[i].DecimalPlaces = 0;
                    FnSetupControl(MNumDetails[i], FLPDetailsMembers);
                }
                else
                    if (i == 3 || i == 7 || i == 9 || i == 10)
                    {
                        DTPDetails[i] = new System.Windows.Forms.DateTimePicker();
                        FnSetupControl(DTPDetails[i], FLPDetailsMembers);
                        // Index 10 (paid until) shows only month and year; the other dates show
                        // day, month and year, the format BTSave_Click writes.
                        if (i == 10)
                        {
                            DTPDetails[i].Format = DateTimePickerFormat.Custom;
                            DTPDetails[i].CustomFormat = "MM/yyyy";
                        }
                        else
                        {
                            {
                                DTPDetails[i].Format = DateTimePickerFormat.Custom;
                                DTPDetails[i].CustomFormat = "dd/MM/yyyy";
                            }
                        }
                    }
                    else
                        if (i == 12)
                        {
                            MCKBDetails[i] = new System.Windows.Forms.CheckBox();
                            FnSetupControl(MCKBDetails[i], FLPDetailsMembers);
                        }

                        else
                        {
                            MTBDetails[i] = new System.Windows.Forms.TextBox();
                            FnSetupControl(MTBDetails[i], FLPDetailsMembers);
                        }


            }
            // The ID is shown but cannot be edited; update and delete read their key from this
            // box.
            MTBDetails[0].ReadOnly = true;

            // New mode is set on every call, so on the next line createNew is always true and a
            // number is proposed whenever FillWithData is false.
            BTSaveMember.Text = "Nouveau";
            createNew = true;
            BTDelMember.Visible = false;
            if (!FillWithData && createNew)
            {
                // The proposal is one more than the highest number stored, or 0 for an empty
                // table.
                MNumDetails[1].Value = FnReturnNewMemberNuméro();

            }

            if (FillWithData)
            {
                BTSaveMember.Text = "Enregistrer";
                createNew = false;
                BTDelMember.Visible = true;


                // OleDb parameters are positional: the ? takes the first parameter added, and the
                // name "@ID" plays no part.
                string query = "SELECT * FROM Member WHERE ID = ?";
                int memberId;
                // Text that is not a number leaves memberId at 0; the query then matches no row
                // and the form stays blank, though in edit mode.
                int.TryParse(ID, out memberId);

                DBConnection.Open();
                OleDbCommand cmd = new OleDbCommand(query, DBConnection);
                cmd.Parameters.AddWithValue("@ID", memberId);

                OleDbDataReader reader = cmd.ExecuteReader();

                // ID is the primary key, so this loop runs at most once.
                while (reader.Read())
                {
                        MTBDetails[0].Text = reader["ID"].ToString();
                        MNumDetails[1].Value = int.Parse(reader["Numéro"].ToString());
                        MTBDetails[2].Text = reader["Nom_membre"].ToString();
                        // Dates are stored as dd/MM/yyyy text. Splitting on '/' gives day, month
                        // and year at indexes 0, 1 and 2, which is why the constructor takes [2],
                        // [1], [0]. Text without a slash, such as the single space a save writes,
                        // falls back to 1 January 1900.
                        if (reader["DateIn"].ToString().Contains("/"))
                        {
                            DTPDetails[3].Value = new System.DateTime(int.Parse(reader["DateIn"].ToString().Split('/')[2]), int.Parse(reader["DateIn"].ToString().Split('/')[1]), int.Parse(reader["DateIn"].ToString().Split('/')[0]));
                        }
                        else
                        {
                            DTPDetails[3].Value = new System.DateTime(1900, 1, 1);
                        }

                        MTBDetails[4].Text = reader["Adresse"].ToString();
                        MTBDetails[5].Text = reader["CodePostal"].ToString();
                        MTBDetails[6].Text = reader["Ville"].ToString();

                        if (reader["date_naissance"].ToString().Contains("/"))
                        {
                            DTPDetails[7].Value = new System.DateTime(int.Parse(reader["date_naissance"].ToString().Split('/')[2]), int.Parse(reader["date_naissance"].ToString().Split('/')[1]), int.Parse(reader["date_naissance"].ToString().Split('/')[0])); 
                        }
                        else
                        {
                            DTPDetails[7].Value = new System.DateTime(1900, 1, 1);
                        }
                        
                        MTBDetails[8].Text = reader["nationalite"].ToString();
                        if (reader["Assurance"].ToString().Contains("/"))
                        {
                            DTPDetails[9].Value = new System.DateTime(int.Parse(reader["Assurance"].ToString().Split('/')[2]), int.Parse(reader["Assurance"].ToString().Split('/')[1]), int.Parse(reader["Assurance"].ToString().Split('/')[0]));                            

                        }
                        else
                        {
                            DTPDetails[9].Value = new System.DateTime(1900, 1, 1);
                        }
                        if (reader["Payé"].ToString().Contains("/"))
                        {
                            // Only month and year of the stored paid-until date are kept; the day
                            // is set to 1, in line with the MM/yyyy picker.
                            DTPDetails[10].Value = new System.DateTime(int.Parse(reader["Payé"].ToString().Split('/')[2]), int.Parse(reader["Payé"].ToString().Split('/')[1]), 1);                            
                        }
                        else
                        {
                            DTPDetails[10].Value = new System.DateTime(1900, 1, 1);
                        }
                        MTBDetails[11].Text = reader["Remarque"].ToString();
                        // Actif is a BIT column, so the reader returns a boolean that is cast
                        // directly.
                        MCKBDetails[12].Checked = (bool)reader["Actif"];
                }
                reader.Close();

                DBConnection.Close();

                // The picture file is named after the member's name text. MemberPic.Name records
                // which file is displayed, and BTSave_Click compares it with the name when
                // deciding whether to rename the file.
                string imgname = FnReturnPictureString(MTBDetails[2].Text, true);
                FileInfo myFI = new FileInfo(imgname);

                if (myFI.Exists)
                {
                    // Name keeps the file name with its extension, for example "<name>.jpg".
                    MemberPic.Name = myFI.Name;
                    // Image.FromStream expects its stream to stay open while the image is in use,
                    // so the image is copied into a Bitmap of its own before the stream is closed.
                    FileStream fs = new FileStream(imgname, FileMode.Open, System.IO.FileAccess.Read);
                    using (Image img = Image.FromStream(fs)) MemberPic.Image = new Bitmap(img);
                    fs.Close();
                }
                else
                {
                    // Without a picture of its own, the member shows the default image and Name
                    // becomes "none", which tells BTSave_Click there is no file to rename.
                    FileStream fd = new FileStream(SavedStartupPath + "/member.jpg", FileMode.Open, System.IO.FileAccess.Read);
                    using (Image img = Image.FromStream(fd)) MemberPic.Image = new Bitmap(img);
                    fd.Close();
                    MemberPic.Name = "none";
                }

                DBConnection.Close();
            }
            else
            {
                // A new member always starts with the default image and "none".
                FileStream fd = new FileStream(SavedStartupPath + "/member.jpg", FileMode.Open, System.IO.FileAccess.Read);
                using (Image img = Image.FromStream(fd)) MemberPic.Image = new Bitmap(img);
                fd.Close();
                MemberPic.Name = "none";
            }
        }

        /// <summary>
        /// Row index -1 is the header row. A row whose ID cell converts to an empty string, such as
        /// a blank or null cell, opens the new-member form instead of loading a row.
        /// </summary>
        private void FnOnClickDGVListMembers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (Convert.ToString(DGVListMembers.Rows[e.RowIndex].Cells[0].Value) != "")
                {
                    FnFillFLPDetailsMembers(DGVListMembers.Rows[e.RowIndex].Cells[0].Value.ToString(), true);
                }
                else
                {
                    FnFillFLPDetailsMembers(Convert.ToString(DGVListMembers.Rows[e.RowIndex].Cells[0].Value), false);
                }
            }
        }

        /// <summary>
        /// Scans every stored number. Whenever the candidate is at most the value read, the
        /// candidate becomes that value plus one. For rows 3, 1 and 7 the candidate goes 0 → 4,
        /// stays 4, then goes to 8, one more than the maximum. Stored numbers are parsed with
        /// int.Parse, so a row holding non-numeric text makes it throw.
        /// </summary>
        internal decimal FnReturnNewMemberNuméro()
        {

            int retNuméro = 0;
            string query = "SELECT Numéro FROM Member ";

            DBConnection.Open();
            OleDbCommand comm = new OleDbCommand(query, DBConnection);
            OleDbDataReader reader = comm.ExecuteReader();

            while (reader.Read())
            {
                //on prend le plus grand
                if (retNuméro <= int.Parse(reader["Numéro"].ToString()))
                {
                    retNuméro = int.Parse(reader["Numéro"].ToString()) + 1;
                }
            }
            reader.Close();
            DBConnection.Close();
            return retNuméro;
        }

        /// <summary>
        /// Numéro is a text column, so the candidate is compared as text, for example "12". Jet
        /// returns COUNT(*) as an Int32, which the cast expects; a count of 0 means the number is
        /// free.
        /// </summary>
        private bool FnCheckIfNumberIsFree(string Numéro)
        {
            bool ret = true;

            DBConnection.Open();
            OleDbCommand comm = new OleDbCommand("SELECT COUNT(*) FROM Member WHERE Numéro = ?", DBConnection);
            comm.Parameters.AddWithValue("@Numero", Numéro);
            ret = (int)comm.ExecuteScalar() == 0;
            DBConnection.Close();

            return ret;
        }


        /// <summary>
        /// Returns the first column of the first row as text, or an empty string when the query
        /// yields no row. It uses the same open-if-closed rule as FnInitDB.
        /// </summary>
        internal string FnQueryDB(string myQuery)
        {
            Object returnValue = null;
            string strResult = string.Empty;
            OleDbCommand myCommand;

            bool OpenedLocaly = true;
            if (DBConnection.State == ConnectionState.Closed)
            {
                DBConnection.Open();
            }
            else
                OpenedLocaly = false;

            myCommand = new OleDbCommand(myQuery, DBConnection);
            returnValue = myCommand.ExecuteScalar();

            if (returnValue != null)
                strResult = returnValue.ToString();

            if (OpenedLocaly)
                DBConnection.Close();

            return strResult;
        }

        /// <summary>
        /// Saves the detail form. Empty text boxes are first set to a single space, which is why
        /// the name checks below compare with " ". A name left empty, or typed as one space, is
        /// refused. Only controls whose exact type name is TextBox are touched, so numeric boxes,
        /// date pickers and check boxes keep their values.
        /// </summary>
        private void BTSave_Click(object sender, EventArgs e)
        {
            // boucle pour corriger les string empty (SQL est tjrs fort sur ce coup)
            foreach (System.Windows.Forms.Control tb in FLPDetailsMembers.Controls)
            {
                if (tb.GetType().Name == "TextBox" && tb.Text == "")
                {
                    tb.Text = " ";
                }
            }

            // Insert path: it needs a name and a number no other row holds. The form is not
            // rebuilt afterwards, so createNew stays true, and a second click with the same number
            // is refused by FnCheckIfNumberIsFree.
            if (createNew)
            {
                if ( MTBDetails[2].Text != " " )
                {
                    if (FnCheckIfNumberIsFree(MNumDetails[1].Value.ToString()))
                    {
                

                        string query = "INSERT INTO Member (Numéro, Nom_membre, DateIn,Adresse,CodePostal, Ville, date_naissance, nationalite, Assurance, Payé, Remarque, Actif   ) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

                        // The values must follow the column list of the INSERT, because parameters
                        // bind by position. Dates are written as invariant dd/MM/yyyy, the form
                        // the loader splits.
                        object[] values = new object[] {
                            MNumDetails[1].Value.ToString(),
                            MTBDetails[2].Text, DTPDetails[3].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                            MTBDetails[4].Text, MTBDetails[5].Text, MTBDetails[6].Text,
                            DTPDetails[7].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), MTBDetails[8].Text,
                            DTPDetails[9].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                            DTPDetails[10].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                            MTBDetails[11].Text, MCKBDetails[12].Checked };

                        FnInsertIntoDB(query, values);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Veuillez introduire un nouveau numéro");
                }
                else
                    System.Windows.Forms.MessageBox.Show("Veuillez entrer un nom et prénom");
            }
            else
                if (MTBDetails[2].Text != " ")
                {
                    // Update path. It calls Open directly, so the connection must be closed at
                    // this point.
                    DBConnection.Open();                    

                    int memberId;
                    int.TryParse(MTBDetails[0].Text, out memberId);

                    string query = "UPDATE Member SET  Numéro = ?,Nom_membre = ?,DateIn = ?, Adresse = ?,CodePostal = ?,Ville = ?,date_naissance = ?,nationalite = ?,Assurance = ?,Payé = ?,Remarque = ?, Actif = ?  WHERE ID = ?";
 
                    OleDbCommand myCommand = new OleDbCommand(query, DBConnection);
                    // These parameters are added in the same order as the ? marks in the UPDATE,
                    // with ID last for the WHERE clause; the names are ignored.
                    myCommand.Parameters.AddWithValue("@Numero", MNumDetails[1].Value.ToString());
                    myCommand.Parameters.AddWithValue("@Nom_membre", MTBDetails[2].Text);
                    myCommand.Parameters.AddWithValue("@DateIn", DTPDetails[3].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                    myCommand.Parameters.AddWithValue("@Adresse", MTBDetails[4].Text);
                    myCommand.Parameters.AddWithValue("@CodePostal", MTBDetails[5].Text);
                    myCommand.Parameters.AddWithValue("@Ville", MTBDetails[6].Text);
                    myCommand.Parameters.AddWithValue("@date_naissance", DTPDetails[7].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                    myCommand.Parameters.AddWithValue("@nationalite", MTBDetails[8].Text);
                    myCommand.Parameters.AddWithValue("@Assurance", DTPDetails[9].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                    myCommand.Parameters.AddWithValue("@Paye", DTPDetails[10].Value.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                    myCommand.Parameters.AddWithValue("@Remarque", MTBDetails[11].Text);
                    myCommand.Parameters.AddWithValue("@Actif", MCKBDetails[12].Checked);
                    myCommand.Parameters.AddWithValue("@ID", memberId);

                    myCommand.ExecuteNonQuery();

                    DBConnection.Close();

                    // After a name change the picture file is renamed to match. With Name "A.jpg"
                    // and new name B, Replace strips ".jpg", the file moves from
                    // .../pictures/A.jpg to .../pictures/B.jpg, and Name becomes "B.jpg". Under
                    // "none" no file exists and nothing moves.
                    string currentPictureName = MemberPic.Name;
                    string newPictureName = FnReturnPictureString(MTBDetails[2].Text, false);

                    if (currentPictureName != newPictureName )
                    {
                        if (currentPictureName != "none")
                        {
                            FileInfo fi = new FileInfo(FnReturnPictureString(currentPictureName.Replace(".jpg", ""), true));
                            fi.MoveTo(FnReturnPictureString(newPictureName.Replace(".jpg", ""), true));
                            MemberPic.Name = FnReturnPictureString(newPictureName.Replace(".jpg", ""), false);
                        }
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Veuillez entrer un nom et prénom");

            // The grid is reloaded after every click, including the clicks that only showed a
            // validation message.
            DGVListMembers.Refresh();
            FnInitMemberList();
        }

        /// <summary>
        /// Overload for statements without parameters.
        /// </summary>
        internal int FnInsertIntoDB(string myQuery)
        {
            return FnInsertIntoDB(myQuery, new object[0]);
        }

        private int FnInsertIntoDB(string myQuery, object[] values)
        {
            int retdata = 0; 
            try
            {

                OleDbCommand myCommand;

                bool OpenedLocaly = true;
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }
                else
                    OpenedLocaly = false;

                myCommand = new OleDbCommand(myQuery, DBConnection);
                foreach (object value in values)
                    myCommand.Parameters.AddWithValue("?", value);
                myCommand.ExecuteNonQuery();

                myCommand = new OleDbCommand("Select @@Identity", DBConnection);

                // Jet returns @@Identity as an Int32, which the cast expects.
                retdata = (int)myCommand.ExecuteScalar();

                if (OpenedLocaly)
                    DBConnection.Close();
                
            }
            catch (Exception ex)
            {
                DBConnection.Close();
                System.Windows.Forms.MessageBox.Show(myQuery + "\r\n" + ex.ToString());
            }
            return retdata;
        }

        /// <summary>
        /// A photo is stored under the member's name, so a name is required before the file dialog
        /// opens. The dialog starts at the root of drive C.
        /// </summary>
        private void MemberPic_Click(object sender, EventArgs e)
        {
            if (MTBDetails[2].Text != "" && MTBDetails[2].Text != " ")
            {
                OFDPicture.InitialDirectory = "c:\\";
                OFDPicture.ShowDialog();
            }
            else
                System.Windows.Forms.MessageBox.Show("Veuillez introduire un  nom et prénom avant d'insérer une photo.");
        }

        /// <summary>
        /// Runs once a file has been chosen in OFDPicture. The destination is the member's current
        /// name text.
        /// </summary>
        private void OFDPicture_FileOk(object sender, CancelEventArgs e)
        {


            string destPath = FnReturnPictureString(MTBDetails[2].Text, true);

            FileInfo FI = new FileInfo(OFDPicture.FileName);
            // The chosen file is read before it is copied: a file that is not an image throws here
            // and leaves the member's photo as it was. The stream is closed either way.
            using (FileStream fs = new FileStream(OFDPicture.FileName, FileMode.Open, System.IO.FileAccess.Read))
            using (Image img = Image.FromStream(fs))
                MemberPic.Image = new Bitmap(img);
            // The copy overwrites any picture already stored under that name.
            FI.CopyTo(destPath, true);

            // Name now equals the name BTSave_Click computes, so the next save does not try to
            // rename the file.
            MemberPic.Name = FnReturnPictureString(MTBDetails[2].Text, false);
        }

        private string FnReturnPictureString(string NomPrénom, bool fullpathname)
        {
            // This builds "<startup>/data/pictures/<name>.jpg" when a full path is requested,
            // otherwise just "<name>.jpg". The member name is used as-is for the file name.
            if (fullpathname)
                return SavedStartupPath + "/data/pictures/" + NomPrénom + ".jpg";
            else
                return NomPrénom + ".jpg";
        }

        private void FnInitArticlesList()
        {            
            // The five articles are added, and the click handler attached, at the first opening
            // only: a reopening keeps the list and its edits.
            if (articles.Count > 0)
                return;
            // The identifiers are strings, and FnFillFLPDetailsArticles matches them as strings.
            articles.Add(new Article("0001", "Bouteilles d'eau"));
            articles.Add(new Article("0002", "Protéines" ));
            articles.Add(new Article("0003", "TurboMass"  ));
            articles.Add(new Article("0004", "Lait"     ));
            articles.Add(new Article("0005", "Aquarius" ));
                       
            // A List<T> gives the grid no change notifications, so edits appear only when the grid
            // repaints, as after the Refresh in BTSaveArticle_Click.
            DGVArticles.DataSource = articles;
            DGVArticles.CellClick += new DataGridViewCellEventHandler(FnOnClickDGVArticles_CellClick);
            
        }

        /// <summary>
        /// The first cell's value is passed as the identifier and matched against
        /// Article.Identifiant.
        /// </summary>
        private void FnOnClickDGVArticles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                FnFillFLPDetailsArticles(DGVArticles.Rows[e.RowIndex].Cells[0].Value.ToString(), true);
            }
        }

        /// <summary>
        /// Rebuilds six label and text box pairs, then fills them from the first article whose
        /// Identifiant equals the one given and keeps that article in CurrentArticle. When nothing
        /// matches, the boxes stay empty and CurrentArticle keeps its previous value.
        /// </summary>
        private void FnFillFLPDetailsArticles(string Identifiant, bool FillWithData)
        {
            FLPDetailsArticles.Controls.Clear();
            int fieldCount = 6;

            for (int i = 0; i < fieldCount; i++)
            {
                ALBLDetails[i] = new System.Windows.Forms.Label();
                System.Windows.Forms.Label lBLCurrent = ALBLDetails[i];
                FnSetupControl(lBLCurrent, FLPDetailsArticles);

                if (i == 0)
                    lBLCurrent.Text = "Identifiant";
                if (i == 1)
                    lBLCurrent.Text = "Nom";
                if (i == 2)
                    lBLCurrent.Text = "Fournisseur";
                if (i == 3)
                    lBLCurrent.Text = "Prix";
                if (i == 4)
                    lBLCurrent.Text = "Stock Minimum";
                if (i == 5)
                    lBLCurrent.Text = "Stock Actuel";

                ATBDetails[i] = new System.Windows.Forms.TextBox();
                FnSetupControl(ATBDetails[i], FLPDetailsArticles);
            }

            if (FillWithData)
            {
                foreach (Article thatArticle in articles)
                {
                    if (thatArticle.Identifiant == Identifiant)
                    {
                        ATBDetails[0].Text = thatArticle.Identifiant;
                        ATBDetails[1].Text = thatArticle.Nom;
                        ATBDetails[2].Text = thatArticle.Fournisseur.ToString();
                        ATBDetails[3].Text = thatArticle.Prix.ToString();
                        ATBDetails[4].Text = thatArticle.StockMin.ToString();
                        ATBDetails[5].Text = thatArticle.StockCurrent.ToString();
                        CurrentArticle = thatArticle;
                        return;
                    }
                }
            }
        }

        private void BTSaveArticle_Click(object sender, EventArgs e)
        {
            // CurrentArticle is set only after an article row has been clicked: before that there is
            // nothing to save.
            if (CurrentArticle == null)
                return;
            // The identifier can be edited here too, which changes the key that later clicks match
            // against.
            CurrentArticle.Identifiant = ATBDetails[0].Text;
            CurrentArticle.Nom = ATBDetails[1].Text;
            // int.Parse and float.Parse use the current culture and throw on empty or non-numeric
            // text.
            CurrentArticle.Fournisseur = int.Parse(ATBDetails[2].Text);
            CurrentArticle.Prix = float.Parse(ATBDetails[3].Text);
            CurrentArticle.StockMin = float.Parse(ATBDetails[4].Text);
            CurrentArticle.StockCurrent = float.Parse(ATBDetails[5].Text);
            // Commande is the minimum stock minus the current stock: a minimum of 10 and a stock
            // of 4 give 6; a minimum of 3 and a stock of 8 give -5.
            CurrentArticle.Commande = (CurrentArticle.StockMin - CurrentArticle.StockCurrent);
            DGVArticles.Refresh();
        }

        /// <summary>
        /// Adds the control to the panel before sizing it, because the width comes from c.Parent,
        /// which is null until the control is added.
        /// </summary>
        private void FnSetupControl(System.Windows.Forms.Control c, FlowLayoutPanel f)
        {
            f.Controls.Add(c);
            if (c.GetType().Name == "Label")
            {
                ((System.Windows.Forms.Label)c).TextAlign = System.Drawing.ContentAlignment.MiddleRight;

                // Labels take one fifth of the panel width and inputs three fifths, at 25 pixels
                // high. On the 152-pixel article panel, a 30-pixel label and a 91-pixel box fit on
                // one line with their margins, and the next label wraps, so each field gets a line
                // of its own. On the 465-pixel member panel the widths are 93 and 279.
                c.Size = new System.Drawing.Size(c.Parent.Width / 5, 25);
            }
            else
                c.Size = new System.Drawing.Size(c.Parent.Width * 3 / 5, 25);
        }

        /// <summary>
        /// Hides both panels and the member toolbar, so the panel shown next is the only one
        /// visible.
        /// </summary>
        private void FnMaskPan()
        {
            PanMembers.Visible = false;
            PanArticles.Visible = false;
            TSMembers.Visible = false;
        }

        /// <summary>
        /// The search box sits on TSMembers, which becomes visible only after FnInitMemberList has
        /// set bSource. Asterisks are removed because they are wildcards in a DataView filter.
        /// Single quotes are doubled so they stay inside the string literal. The expression matches
        /// names or numbers that contain the text anywhere.
        /// </summary>
        private void TSBSearch_TextChanged(object sender, EventArgs e)
        {
            TSBSearch.Text = TSBSearch.Text.Replace("*", ""); 
            string searchText = TSBSearch.Text.Replace("'", "''");
            bSource.Filter = "Nom_membre LIKE '*" + searchText + "*' or Numéro LIKE  '*" + searchText + "*'";
        }

        private void TSBActifs_Click(object sender, EventArgs e)
        {
            FnGenerateListing("0"); 
        }

        /// <summary>
        /// Builds a plain-text report and shows it in a modal FrmListing. "0" lists active members,
        /// "1" inactive members, and "2" active members who joined today or earlier, each with the
        /// month and year of their paid-until date. Columns are padded: names to 50 characters and
        /// numbers to 5.
        /// </summary>
        private void FnGenerateListing(string ListingOption)
        {
            string listing = string.Empty;
            string query = string.Empty;
            string separator = string.Empty;

            //prepare query string

            if (ListingOption == "0")
            {
                listing = "------------------------";
                listing += "\r\nListe des membres actifs";
                listing += "\r\n------------------------";

                query = "SELECT Nom_membre, Numéro, Assurance FROM Member WHERE Actif = true ORDER BY Nom_membre";
            }
            else
                if (ListingOption == "1")
                {
                    listing = "--------------------------";
                    listing += "\r\nListe des membres inactifs";
                    listing += "\r\n--------------------------";

                    query = "SELECT Nom_membre, Numéro, Assurance FROM Member WHERE Actif = false ORDER BY Nom_membre ";
                }
                else
                    if (ListingOption == "2")
                {
                    listing = "------------------------------";
                    listing += "\r\nListe des cotisations impayées";
                    listing += "\r\n------------------------------";

                    query = "SELECT Nom_membre, Numéro, DateIn, Remarque, Assurance, Payé FROM Member WHERE Actif = true ORDER BY Nom_membre ";
                }

            //and execute query
            DBConnection.Open();
            OleDbCommand cmd = new OleDbCommand(query, DBConnection);
            OleDbDataReader reader = cmd.ExecuteReader();

            DateTime DtIn;
            string myDate;

            // Options 0 and 1 share this layout: name, number, and the insurance text as stored.
            if (ListingOption == "0" || ListingOption == "1")
            {
                
                listing += "\r\n\r\n" + "Nom Prénom".PadRight(50) + " : " + "REF".PadRight(5) + " : Assurance";

                separator = "\r\n" + "".PadRight(50, '-') + "---" + "".PadRight(5, '-') + "--------------";
                listing += separator;

                while (reader.Read())
                {
                    listing += "\r\n" + reader["Nom_membre"].ToString().PadRight(50) + " : " + reader["Numéro"].ToString().PadRight(5) + " : " + reader["Assurance"].ToString();
                }
            }
                else if (ListingOption == "2")
            {
                listing += "\r\n\r\n" + "REF".PadRight(5) + " : " + "Entrée".PadRight(12) + " : " + "Nom Prénom".PadRight(50) + " : " + "Assurance".PadRight(12) + " : " + "Payé jusqu'";

                separator = "\r\n" + "".PadRight(5,'-') + "---" + "".PadRight(12,'-') + "---" + "".PadRight(50,'-') + "---" + "".PadRight(12,'-') + "---" + "".PadRight(12,'-');
                listing += separator;

                while (reader.Read())
                {
                    // DateIn must hold dd/MM/yyyy text here; unlike the detail form, there is no
                    // fallback for a value without slashes.
                    DtIn = new DateTime(int.Parse(reader["DateIn"].ToString().Split('/')[2]), int.Parse(reader["DateIn"].ToString().Split('/')[1]), int.Parse(reader["DateIn"].ToString().Split('/')[0]));

                    // CompareTo returns 0 or more when today is the entry date or later, so
                    // members with a future entry date are left out.
                    if (System.DateTime.Now.Date.CompareTo(DtIn.Date) >= 0 )
                    {
                        myDate = string.Empty;

                        if (reader["Payé"].ToString().Contains('/'))
                        {
                            // From stored dd/MM/yyyy text this keeps the month and year, giving
                            // MM/yyyy.
                            myDate = reader["Payé"].ToString().Split('/')[1] + "/" 
                                + reader["Payé"].ToString().Split('/')[2];                            
                        }
                        
                        listing += "\r\n" + reader["Numéro"].ToString().PadRight(5) + " : " + reader["DateIn"].ToString().PadRight(12) + " : " 
                            + reader["Nom_membre"].ToString().PadRight(50) + " : " + reader["Assurance"].ToString().PadRight(12) + " : " 
                            + myDate;
                    }
                }
            }

            // The same separator closes the table that opened it.
            listing += separator;

            reader.Close();

            DBConnection.Close();

            FrmListing frmListing = new FrmListing(listing, false);

            frmListing.ShowDialog();
        }

        private void TSBInactifs_Click(object sender, EventArgs e)
        {
            FnGenerateListing("1"); 
        }

        private void TSBNewMember_Click(object sender, EventArgs e)
        {
            FnFillFLPDetailsMembers("0", false);
        }

        /// <summary>
        /// After confirmation, deletes the row whose ID is in the read-only ID box, reloads the
        /// grid, and resets the form to new-member mode.
        /// </summary>
        private void BTDelMember_Click(object sender, EventArgs e)
        {

            DialogResult myDialog = System.Windows.Forms.MessageBox.Show("Veuillez confirmer la suppression", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (myDialog == System.Windows.Forms.DialogResult.Yes)
            {
                string query = "DELETE FROM Member WHERE ID = ?";
                int memberId;
                int.TryParse(MTBDetails[0].Text, out memberId);

                FnDeleteFromDB(query, new object[] { memberId });

                FnInitMemberList();
                FnFillFLPDetailsMembers("0", false);
            }
        }

        internal void FnDeleteFromDB(string myQuery)
        {
            FnDeleteFromDB(myQuery, new object[0]);
        }

        /// <summary>
        /// Same open-if-closed and error handling as FnInsertIntoDB, but with no return value.
        /// </summary>
        private void FnDeleteFromDB(string myQuery, object[] values)
        {
            try
            {

                OleDbCommand myCommand;

                bool OpenedLocaly = true;
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }
                else
                    OpenedLocaly = false;

                myCommand = new OleDbCommand(myQuery, DBConnection);
                foreach (object value in values)
                    myCommand.Parameters.AddWithValue("?", value);
                myCommand.ExecuteNonQuery();

                if (OpenedLocaly)
                    DBConnection.Close();

            }
            catch (Exception ex)
            {
                DBConnection.Close();
                System.Windows.Forms.MessageBox.Show(myQuery + "\r\n" + ex.ToString());
            }

        }

        private void TSBNotPaid_Click(object sender, EventArgs e)
        {
            FnGenerateListing("2"); 


        }

        /// <summary>
        /// Process.Start with a file name hands the file to the application the system associates
        /// with it; any failure is reported in an error box.
        /// </summary>
        internal void FnOpenPdf(string pdfName)
        {
            try
            {
                System.Diagnostics.Process.Start(pdfName);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Impossible d'ouvrir le fichier " + pdfName + "\r\n" + ex.ToString(), "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of the text with MD5 and writes each of the 16
        /// bytes as two uppercase hex digits, giving 32 characters. Null or empty input returns an
        /// empty string.
        /// </summary>
        internal string EncrypterMD5(string Chaine)
        {
            if (!string.IsNullOrEmpty(Chaine))
            {
                UnicodeEncoding UE = new UnicodeEncoding();
                MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
                byte[] Data = UE.GetBytes(Chaine);
                byte[] Hash = MD5.ComputeHash(Data);

                string hs = "";
                for (int i = 0; i < Hash.Length; i++)
                {
                    hs += String.Format("{0:X2}", Hash[i]);
                }
                return hs;
            }
            else
                return "";
        }

        /// <summary>
        /// Acts only in demo mode. After confirmation it deletes the key file and closes the window
        /// with ForceClose set. The path is relative to the current working directory, not to
        /// SavedStartupPath, and FileInfo.Delete does nothing when the file is absent.
        /// </summary>
        private void licenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (demo)
            {
                if (System.Windows.Forms.MessageBox.Show("Vous allez supprimer la clé de démo actuelle et la remplacer par une clé de version complète.\r\n " +
                    "Attention: cette opération est irréversible et vous devrez disposer d'une nouvelle clé pour ré-activer le programme." +
                    "\r\nLe programme en version démo va être fermé automatiquement, veuillez le relancer, une nouvelle clé vous sera demandée." +
                    "\r\n Les données actuelles seront conservées.\r\nVoulez-vous continuer ?","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // delete the key
                    FileInfo fl = new FileInfo("data/control/lic.reg");
                    fl.Delete();

                    // close the program
                    ForceClose = true; 
                    this.Close();                    
                }
                

            }
        }
    }
}
