/*
 * Drives MainWindow through the Gui helpers the way a user would: clicking toolbar buttons,
 * filling the member form and opening rows of the member list. The results are then checked in the
 * database through FnQueryDB, in the list, in the form fields, in photo files under data/pictures
 * and in the messages collected in Gui.Shown. Member fields are reached by their index in
 * Gui.Texts and Gui.Dates, with 2 the name and 3 the first date given to AddMember. Private
 * handlers and fields are reached by name through Gui.Call and Gui.Get, so renaming them in
 * MainWindow breaks these tests.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FitnessManager.Tests
{
    public class MainWindowTests : System.IDisposable
    {
        public void Dispose() => Gui.DisposeDialogs();

        // The test command sets the clock inside the trial window.
        static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// Member photos live here as "&lt;name&gt;.jpg"; member.jpg beside the executable is
        /// copied in to give a member a photo.
        /// </summary>
        static readonly string Pictures = Path.Combine(Application.StartupPath, "data/pictures/");
        static readonly string DefaultPhoto = Path.Combine(Application.StartupPath, "member.jpg");

        /// <summary>
        /// Adds two active members and one inactive one without numbers, so they take 0, 1 and 2 in
        /// that order, as the listing tests expect.
        /// </summary>
        static MainWindow StartWithMembers()
        {
            MainWindow w = Gui.Start();
            Gui.Click(w, "TSBMembers");
            Gui.AddMember(w, "Martin Paul", true, Today, Today);
            Gui.AddMember(w, "Dupont Jean", true, Today, Today);
            Gui.AddMember(w, "Durand Marc", false, Today, Today);
            return w;
        }

        static string[] Rows(string listing)
        {
            // Listings end lines with "\r\n" and separate columns with " : ". This keeps the
            // header and data rows and drops titles and blank lines.
            return listing.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.Contains(" : ")).ToArray();
        }

        [Fact]
        public void M1_FirstStart_CreatesTheDatabase_ALaterStartKeepsIt()
        {
            using (MainWindow w = Gui.Start())
            {
                // A first start makes an empty Member table. The second window, started after the
                // first is disposed, still counts the member, so the database is kept and not made
                // again.
                Assert.Equal("0", w.FnQueryDB("SELECT COUNT(*) FROM Member"));
                Gui.Click(w, "TSBMembers");
                Gui.AddMember(w, "Dupont Jean", true, Today, Today);
            }
            using (MainWindow w = Gui.Show())
                Assert.Equal("1", w.FnQueryDB("SELECT COUNT(*) FROM Member"));
        }

        [Fact]
        public void M2_Membres_ShowsTheListAndANewForm_AndHidesAgain()
        {
            using (MainWindow w = StartWithMembers())
            {
                Gui.Click(w, "TSBMembers");
                // StartWithMembers left the panel open, so the first click hides it and the second
                // shows it again.
                Assert.False(Gui.Get<Panel>(w, "PanMembers").Visible);

                Gui.Click(w, "TSBMembers");

                Assert.True(Gui.Get<Panel>(w, "PanMembers").Visible);
                // Rows keep insertion order, the form is blank, and its number is the highest, 2,
                // plus one. Exactly one CellClick handler shows that opening the panel again adds
                // no second handler.
                Assert.Equal(new[] { "Martin Paul", "Dupont Jean", "Durand Marc" }, Gui.Names(w));
                Assert.Equal("", Gui.Texts(w)[2].Text);
                Assert.Equal(3, Gui.Number(w).Value);
                Assert.Equal(1, Gui.CellClickHandlers(Gui.List(w)));
            }
        }

        [Fact]
        public void M3_Nouveau_GivesABlankFormWithTheHighestNumberPlusOne()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                Assert.Equal(0, Gui.Number(w).Value);
                // With numbers 7 and then 3, the next number is 8, the highest plus one rather
                // than the last plus one. Opening Dupont Jean first checks that New clears a
                // filled form.
                Gui.AddMember(w, "Martin Paul", true, Today, Today, 7);
                Gui.AddMember(w, "Dupont Jean", true, Today, Today, 3);
                Gui.Open(w, "Dupont Jean");

                Gui.Click(w, "TSBNewMember");

                Assert.Equal("", Gui.Texts(w)[2].Text);
                Assert.Equal(8, Gui.Number(w).Value);
                Assert.Equal("Nouveau", Gui.Get<Button>(w, "BTSaveMember").Text);
            }
        }

        [Fact]
        public void M4_SaveNewMember_StoresEveryField()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                TextBox[] texts = Gui.Texts(w);
                DateTimePicker[] dates = Gui.Dates(w);
                // Every field gets a distinct value, so a field saved into the wrong column would
                // show.
                Gui.Number(w).Value = 12;
                texts[2].Text = "Dupont Jean";
                dates[3].Value = new DateTime(2025, 9, 1);
                texts[4].Text = "Rue Haute 1";
                texts[5].Text = "1000";
                texts[6].Text = "Bruxelles";
                dates[7].Value = new DateTime(1990, 5, 17);
                texts[8].Text = "Belge";
                dates[9].Value = new DateTime(2026, 1, 31);
                dates[10].Value = new DateTime(2026, 6, 15);
                texts[11].Text = "Dos fragile";
                Gui.Active(w).Checked = true;
                Gui.Click(w, "BTSaveMember");
                // Clearing the form before opening the row makes the checks read the stored values
                // rather than what was typed.
                Gui.Click(w, "TSBNewMember");

                Gui.Open(w, "Dupont Jean");

                texts = Gui.Texts(w);
                dates = Gui.Dates(w);
                Assert.Equal(12, Gui.Number(w).Value);
                Assert.Equal(new[] { "Dupont Jean", "Rue Haute 1", "1000", "Bruxelles", "Belge", "Dos fragile" },
                    new[] { 2, 4, 5, 6, 8, 11 }.Select(i => texts[i].Text));
                // The last date goes in as 15 June and comes back as 1 June: only its month and
                // year are kept.
                Assert.Equal(new[] { new DateTime(2025, 9, 1), new DateTime(1990, 5, 17), new DateTime(2026, 1, 31), new DateTime(2026, 6, 1) },
                    new[] { 3, 7, 9, 10 }.Select(i => dates[i].Value));
                Assert.True(Gui.Active(w).Checked);
                Assert.Equal("Enregistrer", Gui.Get<Button>(w, "BTSaveMember").Text);
            }
        }

        [Fact]
        public void M4_Save_RefusesAnEmptyNameAndATakenNumber()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                // The empty name is refused, the second member saves with number 5, and the third
                // is refused because 5 is taken.
                Gui.AddMember(w, "", true, Today, Today);
                Gui.AddMember(w, "Dupont Jean", true, Today, Today, 5);
                Gui.AddMember(w, "Martin Paul", true, Today, Today, 5);
                Gui.Open(w, "Dupont Jean");
                Gui.Texts(w)[2].Text = "";
                // Blanking the opened member's name is refused too, so the list still holds only
                // the unchanged Dupont Jean.
                Gui.Click(w, "BTSaveMember");

                Assert.Equal(new[] { "Veuillez entrer un nom et prénom", "Veuillez introduire un nouveau numéro", "Veuillez entrer un nom et prénom" }, Gui.Shown);
                Assert.Equal(new[] { "Dupont Jean" }, Gui.Names(w));
            }
        }

        [Fact]
        public void M5_ClickMember_ShowsItsFieldsAndPhoto_OrTheDefaultOne()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                Gui.AddMember(w, "Dupont Jean", true, new DateTime(2025, 9, 1), Today);
                Gui.AddMember(w, "Martin Paul", false, Today, Today);
                File.Copy(DefaultPhoto, Pictures + "Martin Paul.jpg");
                // A row whose dates hold no '/', as older rows may.
                Gui.Call(w, "FnInsertIntoDB", "INSERT INTO Member (Numéro, Nom_membre, DateIn) VALUES (?, ?, ?)", new object[] { "9", "Ancien Membre", " " });
                // Hiding and showing the panel reloads the list, so the row inserted straight into
                // the database appears.
                Gui.Click(w, "TSBMembers");
                Gui.Click(w, "TSBMembers");
                PictureBox photo = Gui.Get<PictureBox>(w, "MemberPic");

                Gui.Open(w, "Dupont Jean");
                Assert.Equal("Dupont Jean", Gui.Texts(w)[2].Text);
                Assert.Equal(new DateTime(2025, 9, 1), Gui.Dates(w)[3].Value);
                Assert.True(Gui.Active(w).Checked);
                // With no photo file, the box is named none yet still shows an image. With a file,
                // its name becomes the file name.
                Assert.Equal("none", photo.Name);
                Assert.NotNull(photo.Image);

                Gui.Open(w, "Martin Paul");
                Assert.Equal("Martin Paul", Gui.Texts(w)[2].Text);
                Assert.False(Gui.Active(w).Checked);
                Assert.Equal("Martin Paul.jpg", photo.Name);

                Gui.Open(w, "Ancien Membre");
                // All four dates of a row without '/' fall back to 1 January 1900.
                Assert.All(new[] { 3, 7, 9, 10 }, i => Assert.Equal(new DateTime(1900, 1, 1), Gui.Dates(w)[i].Value));
                Assert.Equal(9, Gui.Number(w).Value);
            }
        }

        [Fact]
        public void M5_ClickTheEmptyNewRow_GivesABlankFormWithTheNextNumber()
        {
            using (MainWindow w = StartWithMembers())
            {
                Gui.Open(w, "Dupont Jean");

                // The last row is the grid's empty new row. Clicking it acts as New, giving number
                // 3 after members 0 to 2.
                Gui.CellClick(Gui.List(w), Gui.List(w).Rows.Count - 1);

                Assert.True(Gui.List(w).Rows[Gui.List(w).Rows.Count - 1].IsNewRow);
                Assert.Equal("", Gui.Texts(w)[2].Text);
                Assert.Equal(3, Gui.Number(w).Value);
                Assert.Equal("Nouveau", Gui.Get<Button>(w, "BTSaveMember").Text);
            }
        }

        [Fact]
        public void M6_SaveEditedMember_UpdatesTheRow_AndThePhotoFollowsTheName()
        {
            // Belgian French writes dates with '-': they are stored with '/' all the same.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is restored in finally, so later tests on this thread keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
            try
            {
                using (MainWindow w = StartWithMembers())
                {
                    // Renaming the member must move this file to the new name.
                    File.Copy(DefaultPhoto, Pictures + "Dupont Jean.jpg");
                    Gui.Open(w, "Dupont Jean");
                    Gui.Texts(w)[2].Text = "Dupond Jean";
                    Gui.Texts(w)[6].Text = "Liège";
                    Gui.Active(w).Checked = false;

                    Gui.Click(w, "BTSaveMember");

                    Assert.Equal(new[] { "Martin Paul", "Dupond Jean", "Durand Marc" }, Gui.Names(w));
                    Assert.True(File.Exists(Pictures + "Dupond Jean.jpg"));
                    Assert.False(File.Exists(Pictures + "Dupont Jean.jpg"));
                    // Opening another member first makes the form reload Dupond Jean from the
                    // database.
                    Gui.Open(w, "Martin Paul");
                    Gui.Open(w, "Dupond Jean");
                    Assert.Equal("Liège", Gui.Texts(w)[6].Text);
                    Assert.False(Gui.Active(w).Checked);
                    Assert.Equal("Dupond Jean.jpg", Gui.Get<PictureBox>(w, "MemberPic").Name);
                    // Under fr-BE the entry date still reads back as today. The count stays 3, so
                    // the save updated the row and added none.
                    Assert.Equal(Today, Gui.Dates(w)[3].Value);
                    Assert.Equal("3", w.FnQueryDB("SELECT COUNT(*) FROM Member"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void M7_Supprimer_RemovesTheMemberOnlyWhenConfirmed()
        {
            using (MainWindow w = StartWithMembers())
            {
                Gui.Open(w, "Dupont Jean");
                // Gui.Answer is the reply given to the confirmation box: No keeps all three
                // members, while Yes deletes one and leaves a blank new form.
                Gui.Answer = DialogResult.No;
                Gui.Click(w, "BTDelMember");
                Assert.Equal(3, Gui.Names(w).Length);

                Gui.Answer = DialogResult.Yes;
                Gui.Click(w, "BTDelMember");

                Assert.Equal(new[] { "Martin Paul", "Durand Marc" }, Gui.Names(w));
                Assert.Equal("", Gui.Texts(w)[2].Text);
                Assert.Equal("Nouveau", Gui.Get<Button>(w, "BTSaveMember").Text);
                // Both attempts asked for confirmation.
                Assert.Equal(2, Gui.Shown.Count(m => m == "Veuillez confirmer la suppression"));
            }
        }

        [Fact]
        public void M8_Search_KeepsTheMembersWhoseNameOrNumberHoldsTheText()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                Gui.AddMember(w, "Dupont Jean", true, Today, Today);
                Gui.AddMember(w, "Jeanne d'Arc", true, Today, Today);
                Gui.AddMember(w, "Martin Paul", true, Today, Today, 12);
                ToolStripTextBox search = Gui.Get<ToolStripTextBox>(w, "TSBSearch");
                Assert.Equal(100, search.Width);

                // The filter ignores case and matches the number as well as the name.
                search.Text = "jean";
                Assert.Equal(new[] { "Dupont Jean", "Jeanne d'Arc" }, Gui.Names(w));
                search.Text = "12";
                Assert.Equal(new[] { "Martin Paul" }, Gui.Names(w));
                // An apostrophe in the text still filters normally.
                search.Text = "d'A";
                Assert.Equal(new[] { "Jeanne d'Arc" }, Gui.Names(w));
                // The '*' is removed from the box, leaving Du as the filter.
                search.Text = "Du*";
                Assert.Equal("Du", search.Text);
                Assert.Equal(new[] { "Dupont Jean" }, Gui.Names(w));
            }
        }

        [Fact]
        public void M9_MembresActifs_ListsTheActiveMembersInColumns()
        {
            using (MainWindow w = StartWithMembers())
            {
                // Only Dupont Jean and Martin Paul are active. Rows are sorted by name, not by
                // number, and Durand Marc is left out.
                Gui.Click(w, "TSBActifs");

                string listing = Assert.Single(Gui.Shown);
                Assert.Contains("Liste des membres actifs", listing);
                // Each row has the name padded to 50, the number padded to 6 and the date as
                // dd/MM/yyyy, joined by " : "; the header counts as a row.
                Assert.Equal(new[] {
                    "Nom Prénom".PadRight(50) + " : REF   : Assurance",
                    "Dupont Jean".PadRight(50) + " : 1     : " + Today.ToString("dd/MM/yyyy"),
                    "Martin Paul".PadRight(50) + " : 0     : " + Today.ToString("dd/MM/yyyy") }, Rows(listing));
            }
        }

        [Fact]
        public void M10_MembresInactifs_ListsTheInactiveMembers()
        {
            using (MainWindow w = StartWithMembers())
            {
                Gui.Click(w, "TSBInactifs");

                string listing = Assert.Single(Gui.Shown);
                Assert.Contains("Liste des membres inactifs", listing);
                // The first 50 characters are the padded name column.
                Assert.Equal(new[] { "Nom Prénom", "Durand Marc" }, Rows(listing).Select(l => l.Substring(0, 50).Trim()));
            }
        }

        [Fact]
        public void M11_Impayes_ListsActiveMembersEnteredUpToTodayWithTheirPaidMonth()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                Gui.AddMember(w, "Dupont Jean", true, new DateTime(2025, 9, 1), new DateTime(2026, 6, 15));
                Gui.AddMember(w, "Martin Paul", true, Today, Today);
                // Petit Luc enters tomorrow and Durand Marc is inactive, so only Dupont Jean and
                // Martin Paul follow the header.
                Gui.AddMember(w, "Petit Luc", true, Today.AddDays(1), Today);
                Gui.AddMember(w, "Durand Marc", false, Today, Today);

                Gui.Click(w, "TSBNotPaid");

                string listing = Assert.Single(Gui.Shown);
                Assert.Contains("Liste des cotisations impayées", listing);
                string[] rows = Rows(listing);
                Assert.Equal(3, rows.Length);
                // Rows go by number: the number padded to 6, the entry date, the name padded to
                // 50, a date shown as today, and then, as MM/yyyy, the month of the second date
                // given to AddMember, here 15 June 2026.
                Assert.Equal("0     : 01/09/2025   : " + "Dupont Jean".PadRight(50) + " : " + Today.ToString("dd/MM/yyyy") + "   : 06/2026", rows[1]);
                Assert.StartsWith("1     : " + Today.ToString("dd/MM/yyyy") + "   : Martin Paul", rows[2]);
            }
        }

        [Fact]
        public void M12_Photo_IsCopiedUnderTheMemberNameAndShown_OnceANameIsTyped()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                PictureBox photo = Gui.Get<PictureBox>(w, "MemberPic");
                string image = Path.Combine(Path.GetTempPath(), "fitmgr-photo.jpg");
                new Bitmap(4, 3).Save(image, ImageFormat.Jpeg);
                OpenFileDialog files = Gui.Get<OpenFileDialog>(w, "OFDPicture");
                // The file is handed to FileOk as the Open button does: Mono's dialog stops at that
                // button when the folder it kept from an earlier run (~/.mono/mwf_config) is gone.
                Gui.AtOtherDialog = dialog =>
                {
                    files.FileName = image;
                    Gui.Call(files, "OnFileOk", new CancelEventArgs());
                    dialog.DialogResult = DialogResult.OK;
                };

                // Before any name is typed, picking a photo is refused with a message.
                Gui.Call(w, "MemberPic_Click", photo, EventArgs.Empty);
                // A refused save leaves a space in the empty name.
                Gui.Click(w, "BTSaveMember");
                // The space left by the refused save does not count as a name, so the photo is
                // refused again.
                Gui.Call(w, "MemberPic_Click", photo, EventArgs.Empty);
                Assert.Equal(new[] { "Veuillez introduire un  nom et prénom avant d'insérer une photo.", "Veuillez entrer un nom et prénom",
                    "Veuillez introduire un  nom et prénom avant d'insérer une photo." }, Gui.Shown);

                Gui.Texts(w)[2].Text = "Dupont Jean";
                Gui.Call(w, "MemberPic_Click", photo, EventArgs.Empty);

                // The chosen file is copied byte for byte as "<name>.jpg" and shown, and the box
                // is named after the file.
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(Pictures + "Dupont Jean.jpg"));
                Assert.Equal("Dupont Jean.jpg", photo.Name);
                Assert.Equal(new Size(4, 3), photo.Image.Size);

                // A file that is not an image throws before it is copied: the photo stays.
                files.FileName = Path.Combine(Path.GetTempPath(), "fitmgr-notes.jpg");
                File.WriteAllText(files.FileName, "pas une image");
                // Called through reflection, the handler's exception arrives wrapped in
                // TargetInvocationException.
                Assert.Throws<TargetInvocationException>(() => Gui.Call(w, "OFDPicture_FileOk", files, new CancelEventArgs()));
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(Pictures + "Dupont Jean.jpg"));
            }
        }

        [Fact]
        public void M13_Articles_ListsFillsDetailsAndSetsTheOrderQuantity()
        {
            using (MainWindow w = Gui.Start())
            {
                // Its toolbar button is hidden in the designer.
                Gui.Call(w, "TSBArticles_Click", null, EventArgs.Empty);
                // After a save with no article selected and the button handled twice more, the
                // grid still has five rows, five articles and one click handler, so nothing is
                // added twice.
                Gui.Click(w, "BTSaveArticle");
                Gui.Call(w, "TSBArticles_Click", null, EventArgs.Empty);
                Gui.Call(w, "TSBArticles_Click", null, EventArgs.Empty);
                DataGridView grid = Gui.Get<DataGridView>(w, "DGVArticles");
                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal(5, Gui.Get<System.Collections.IList>(w, "articles").Count);
                Assert.Equal(1, Gui.CellClickHandlers(grid));
                // Columns bind to the Article properties in their declared order.
                Assert.Equal(new[] { "Identifiant", "Nom", "Fournisseur", "Prix", "StockMin", "StockCurrent", "Commande" },
                    grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));

                // Row 2 holds article 0003, TurboMass.
                Gui.CellClick(grid, 2);
                TextBox[] details = Gui.Get<TextBox[]>(w, "ATBDetails");
                Assert.Equal(new[] { "0003", "TurboMass" }, new[] { details[0].Text, details[1].Text });
                // These boxes feed StockMin and the stock in hand: Commande becomes 6, the minimum
                // 10 less the 4 in stock, stored as a float.
                details[4].Text = "10";
                details[5].Text = "4";
                Gui.Click(w, "BTSaveArticle");

                Assert.Equal(6f, grid.Rows[2].Cells["Commande"].Value);
                Assert.Equal(10f, grid.Rows[2].Cells["StockMin"].Value);
            }
        }

        [Fact]
        public void M14_Help_ShowsTheAboutBox()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBHelp");

                Assert.StartsWith("Logiciel de gestion de salle de Fitness", Assert.Single(Gui.Shown));
            }
        }

        [Fact]
        public void M15_LicenceMenu_ShownInDemoOnly_DeletesTheKeyAndCloses()
        {
            // A registered start hides the licence menu.
            using (MainWindow registered = Gui.Start())
                Assert.False(Gui.Get<ToolStripMenuItem>(registered, "licenceToolStripMenuItem").Visible);
            // Gui.AtLicence runs on the licence form: it marks the parent window as demo and
            // closes, so the next window starts in demo.
            Gui.AtLicence = licence =>
            {
                Gui.Get<MainWindow>(licence, "frmParent").demo = true;
                licence.Close();
            };
            using (MainWindow w = Gui.Show())
            {
                ToolStripMenuItem item = Gui.Get<ToolStripMenuItem>(w, "licenceToolStripMenuItem");
                Assert.True(item.Visible);
                // A key file is written so that its deletion can be checked.
                File.WriteAllText("data/control/lic.reg", "demo");

                item.PerformClick();

                // The item warns once, deletes the key file and closes the window.
                Assert.StartsWith("Vous allez supprimer la clé de démo", Assert.Single(Gui.Shown));
                Assert.False(File.Exists("data/control/lic.reg"));
                Assert.True(w.IsDisposed);
            }
        }

        [Fact]
        public void M16_Resize_KeepsTheMemberFieldsAtOneAndThreeFifths()
        {
            using (MainWindow w = Gui.Start())
            {
                Gui.Click(w, "TSBMembers");
                FlowLayoutPanel form = Gui.Get<FlowLayoutPanel>(w, "FLPDetailsMembers");
                int before = form.Width;

                // The widths are integer fifths of the panel: a panel 800 wide gives labels of 160
                // and inputs of 480.
                w.Width += 300;

                Assert.NotEqual(before, form.Width);
                Assert.Equal(form.Width / 5, Gui.Get<Label[]>(w, "MLBLDetails")[2].Width);
                Assert.Equal(form.Width * 3 / 5, Gui.Texts(w)[2].Width);
                Assert.Equal(form.Width * 3 / 5, Gui.Dates(w)[3].Width);
                Assert.Equal(form.Width * 3 / 5, Gui.Number(w).Width);
            }
        }
    }
}
