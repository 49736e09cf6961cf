/*
 * Registers and checks this machine's licence. On load the form reads the C: volume serial number
 * into HD, shows it as the client code and calls FnValidateLic, which reads data/control/lic.reg
 * and closes the form when it finds a matching full licence or a demo that has not expired.
 * Otherwise the user types a code, which FnCheckLicenseBTOK compares with codes derived from HD
 * and the parent's ACTUALDATEREFERENCE, or requests a demo. A demo needs a reachable server and no
 * existing record for this HD; the licence file is then saved and uploaded. Results are reported
 * by setting registered and demo on the parent MainWindow.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using System.Net;
using System.Text;
using System.Management;

namespace FitnessManager
{
    public class FrmLicence : System.Windows.Forms.Form
    {
        /// <summary>
        /// Volume serial number of drive C:, read in FrmLicence_Load. It stays null if the WMI
        /// query throws, and every licence code is derived from it.
        /// </summary>
        private string HD;
        /// <summary>
        /// ValUser through ValLic hold the four strings FnLoadLic reads, in the order FnSaveLic
        /// writes them. ValHD is the hashed serial, not the raw one.
        /// </summary>
        protected string ValUser;
        protected string ValHD;
        protected string ValYYYYMMDD;
        protected string ValLic;
        private string WebLicence;
        /// <summary>
        /// Supplies the reference date and the hashing helper, and receives the registered and demo
        /// flags.
        /// </summary>
        private MainWindow frmParent;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel LBLFaq;
        private System.Windows.Forms.LinkLabel LinkMail;
        private System.Windows.Forms.LinkLabel LinkSite;
        private System.Windows.Forms.TextBox TXTBCodeClient;
        private System.Windows.Forms.Button BTOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTBOwner;
        private System.Windows.Forms.TextBox TXTBLicence;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BTCancel;
        private System.Windows.Forms.Label LBLDemo;
        private System.Windows.Forms.Button BTDemo;
        private System.Windows.Forms.Button BTBuy;


        public FrmLicence(MainWindow frmParent)
        {
            InitializeComponent();
            this.frmParent = frmParent;
        }

        #region "Events"
        private void BTCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void BTOK_Click(object sender, EventArgs e)
        {
            FnCheckLicenseBTOK();
        }

        /// <summary>
        /// The demo path runs only when the fixed server URL answers and no record for this HD can
        /// be fetched. It puts the demo code in the licence box, validates and saves it through
        /// FnCheckLicenseBTOK, then uploads the saved file so a later request for this HD finds a
        /// record.
        /// </summary>
        private void BTDemo_Click(object sender, System.EventArgs e)
        {
            if (FnCheckInternet())
            {
                if (!FnCheckOnlineFile())
                {
                    this.TXTBLicence.Text = FnCalculLicenceDemo(this.HD, this.frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd"));
                    FnCheckLicenseBTOK();
                    // Must follow FnCheckLicenseBTOK, because it sends the lic.reg that FnSaveLic
                    // has just written. If the upload fails, that file is deleted and the parent
                    // is closed.
                    FnUploadLic();
                }
                else
                {
                    MessageBox.Show("Le programme a déjà été installé comme version de démonstration sur cette machine.\r\n Veuillez nous contacter : contact@vendor.example ", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Veuillez vérifier votre connexion internet", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region " Fonctions "

        /// <summary>
        /// The typed code is tested against the full code, then the demo code, both for today's
        /// reference date. Either match saves lic.reg, sets the parent flags and closes the form;
        /// any other input leaves the form open with a warning.
        /// </summary>
        protected void FnCheckLicenseBTOK()
        {

            if (this.TXTBLicence.Text == FnCalculLicence(this.HD, this.frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd")))
            {
                FnSaveLic();
                this.frmParent.registered = true;
                System.Windows.Forms.MessageBox.Show("Programme enregistré", "Merci", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else if (this.TXTBLicence.Text == FnCalculLicenceDemo(this.HD, this.frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd")))
            {
                FnSaveLic();
                this.frmParent.registered = false;
                this.frmParent.demo = true;
                System.Windows.Forms.MessageBox.Show("Programme démo enregistré pour 30 jours.", "Merci", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show("License incorrecte", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The number mixed into the hash is year squared times month times day. For 20240315 that
        /// is 2024*2024*(3*15) = 184345920. A fixed prefix, the HD field and this number are
        /// hashed, and the full code is the 8 characters starting at index 2 of the result.
        /// </summary>
        protected string FnCalculLicence(string h, string YYYYMMDD)
        {
            string lic = string.Empty;
            int i = int.Parse(YYYYMMDD.Substring(0, 4)) * int.Parse(YYYYMMDD.Substring(0, 4)) * (int.Parse(YYYYMMDD.Substring(4, 2)) * int.Parse(YYYYMMDD.Substring(6, 2)));
            lic = frmParent.EncrypterMD5("FitnessManager" + HD + i.ToString()).Substring(2, 8);

            return lic;
        }

        /// <summary>
        /// Uses the same derivation as FnCalculLicence, but the demo code is the 8 characters
        /// starting at index 10. The two codes therefore come from separate, non-overlapping slices
        /// of one hash string.
        /// </summary>
        protected string FnCalculLicenceDemo(string h, string YYYYMMDD)
        {
            string lic = string.Empty;
            int i = int.Parse(YYYYMMDD.Substring(0, 4)) * int.Parse(YYYYMMDD.Substring(0, 4)) * (int.Parse(YYYYMMDD.Substring(4, 2)) * int.Parse(YYYYMMDD.Substring(6, 2)));
            lic = frmParent.EncrypterMD5("FitnessManager" + HD + i.ToString()).Substring(10, 8);

            return lic;
        }

        /// <summary>
        /// Returns true when the URL for this HD can be fetched. Any exception, including an HTTP
        /// error response, returns false, and BTDemo_Click reads false as no demo recorded yet for
        /// this machine.
        /// </summary>
        private bool FnCheckOnlineFile()
        {
            //read from online text file
            try
            {
                string url = "http://client.vendor.example/REG/fitmgr/" + this.HD;
                Uri address = new Uri(url);
                WebRequest request = WebRequest.Create(address);
                WebResponse response = request.GetResponse();
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                reader.Close();
                WebLicence = responseFromServer;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Acts as a connectivity probe: it returns true if the fixed URL downloads without an
        /// exception and false otherwise. The body is only stored in WebLicence.
        /// </summary>
        private bool FnCheckInternet()
        {
            //read from online text file
            try
            {
                string url = "http://client.vendor.example/REG/fitmgr/valid";
                Uri address = new Uri(url);
                WebRequest request = WebRequest.Create(address);
                WebResponse response = request.GetResponse();
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                reader.Close();
                WebLicence = responseFromServer;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The owner box defaults to the Windows user name, which FnSaveLic later writes as the
        /// first field.
        /// </summary>
        private void FrmLicence_Load(object sender, EventArgs e)
        {
            this.TXTBOwner.Text = SystemInformation.UserName.ToString();

            //read HD serial number of drive c:
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            // A failing WMI lookup is swallowed and HD stays null, so the client code box is left
            // empty.
            try
            {
                disk.Get();
                this.HD = disk["VolumeSerialNumber"].ToString();
            }
            catch (Exception) { }

            this.TXTBCodeClient.Text = this.HD;

            // HD must already be set here, because the stored hash and both codes are computed
            // from it.
            FnValidateLic();
        }

        /// <summary>
        /// Sends data/control/lic.reg by FTP to a remote file named after HD. FnCheckOnlineFile
        /// later fetches that same file.
        /// </summary>
        private void FnUploadLic()
        {
            String UserName = "FTP_USER";
            String UserPass = "FTP_PASSWORD";

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://ftp.vendor.example/fitmgr/" + this.HD);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(UserName, UserPass);

                StreamReader sourceStream = new StreamReader("data/control/lic.reg");
                byte[] fileContents = Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                sourceStream.Close();
                request.ContentLength = fileContents.Length;

                Stream requestStream = request.GetRequestStream();
                requestStream.Write(fileContents, 0, fileContents.Length);
                requestStream.Close();

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
            }
            catch (Exception f)
            {
                // On any failure the error is shown, the local licence file is removed and the
                // parent window is closed. The demo just saved locally therefore does not survive.
                System.Windows.Forms.MessageBox.Show("Erreur pendant l'enregistrement, veuillez vérifier votre connexion internet" + "\r\n" + f.ToString());
                FileInfo LicenceFile = new FileInfo("data/control/lic.reg");
                LicenceFile.Delete();

                this.frmParent.Close();
            }

        }

        /// <summary>
        /// Writes four length-prefixed strings with BinaryWriter: owner name, hashed HD, current
        /// reference date and the typed code. FileMode.Create replaces any existing file. Because
        /// the date is stored, FnValidateLic can later rebuild the codes from that date rather than
        /// from today's.
        /// </summary>
        protected void FnSaveLic()
        {
            FileStream fs = new FileStream("data/control/lic.reg", FileMode.Create);
            BinaryWriter w = new BinaryWriter(fs);
            // Write to the file:
            try
            {
                w.Write(TXTBOwner.Text);
                w.Write(frmParent.EncrypterMD5(HD));
                w.Write(frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd"));
                w.Write(TXTBLicence.Text);
            }
            catch (Exception e)
            {
                // Write errors are shown, appended to data/errors.log with the reference date, and
                // then swallowed. The caller goes on as if the file were saved.
                MessageBox.Show("Erreur lors de l'écriture des données de license\r\n" + e.ToString(), "Erreur",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                //erreur
                try
                {
                    StreamWriter sw = File.AppendText("data/errors.log");
                    sw.WriteLine("*******************************************************************************************************************************");
                    sw.WriteLine(frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd"));
                    sw.WriteLine(e.ToString());
                    sw.Close();
                }
                catch (Exception f)
                {
                    MessageBox.Show("Erreur pendant l'ecriture du log d'erreur\r\n" + f.Message, "Erreur", MessageBoxButtons.OK);
                }
            }
            finally
            {
                // Fermeture du Stream :
                w.Close();
            }

        }

        /// <summary>
        /// Reads the four strings back in the order FnSaveLic wrote them. Returns 0 on success and
        /// 1 if reading throws, for example on a truncated file. FileMode.Open throws when the file
        /// is missing, so callers must check that it exists first.
        /// </summary>
        protected int FnLoadLic()
        {
            int error = 0;
            FileStream fs = new FileStream("data/control/lic.reg", FileMode.Open);
            BinaryReader r = new BinaryReader(fs);

            try
            {
                ValUser = r.ReadString();
                ValHD = r.ReadString();
                ValYYYYMMDD = r.ReadString();
                ValLic = r.ReadString();
            }
            catch (Exception e)
            {
                MessageBox.Show("Erreur lors de la lecture des données de license", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                error = 1;
                //erreur
                try
                {
                    StreamWriter sw = File.AppendText("./data/errors.log");
                    sw.WriteLine("*******************************************************************************************************************************");
                    sw.WriteLine(frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd"));
                    sw.WriteLine(e.ToString());
                    sw.Close();
                }
                catch (Exception f)
                {
                    MessageBox.Show("Erreur pendant l'ecriture du log d'erreur\r\n" + f.Message, "Erreur", MessageBoxButtons.OK);
                }
            }
            finally
            {
                r.Close();
            }
            return error;
        }

        /// <summary>
        /// A missing file or a read error leaves the form open with the flags untouched. The hash
        /// of the current HD must equal the stored one, which ties the licence to this drive. The
        /// stored code is then recomputed against the stored date, not today's.
        /// </summary>
        protected void FnValidateLic()
        {
            FileInfo LicenceFile = new FileInfo("data/control/lic.reg");

            if (LicenceFile.Exists)
            {
                int error = FnLoadLic();
                if (error == 0)
                {
                    if (frmParent.EncrypterMD5(HD) == ValHD)
                    {
                        if (ValLic == FnCalculLicence(HD, ValYYYYMMDD))
                        {
                            frmParent.demo = false;
                            frmParent.registered = true;
                            this.Close();  // license is fine
                        }
                        else if (ValLic == FnCalculLicenceDemo(HD, ValYYYYMMDD))
                        {
                            // The stored date plus 21 days is the last valid demo day. For
                            // 20240301 that is 20240322: on that day CompareTo returns 0 and the
                            // demo stays active, and on 20240323 it returns 1, so the demo is
                            // reported expired with both flags false.
                            string YYYYMMDD = frmParent.ACTUALDATEREFERENCE.ToString("yyyyMMdd");
                            DateTime DateRef = new DateTime(int.Parse(YYYYMMDD.Substring(0, 4)), int.Parse(YYYYMMDD.Substring(4, 2)), int.Parse(YYYYMMDD.Substring(6, 2)));
                            DateTime DemoDateValid = new DateTime(int.Parse(ValYYYYMMDD.Substring(0, 4)), int.Parse(ValYYYYMMDD.Substring(4, 2)), int.Parse(ValYYYYMMDD.Substring(6, 2)));
                            DemoDateValid = DemoDateValid.AddDays(21);
                            if (DateRef.CompareTo(DemoDateValid) > 0)
                            {
                                frmParent.demo = false;
                                frmParent.registered = false;
                                MessageBox.Show("License DEMO expirée", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                frmParent.registered = false;
                                frmParent.demo = true;
                                this.Close(); // license is fine
                            }
                        }
                        else
                        {
                            MessageBox.Show("Licence incorrecte : licence incohérente : " + this.HD + " " + ValYYYYMMDD, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Licence incorrecte : code client différent du pc", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion
        private void LinkSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start passes the link text to the shell, which opens it with the default
            // handler; the mail link works the same way.
            System.Diagnostics.Process.Start(LinkSite.Text);
        }

        private void LBLFaq_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/?page_id=97");
        }

        private void LinkMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(LinkMail.Text);
        }

        private void BTBuy_Click(object sender, EventArgs e)
        {
            // Opens a PDF through the parent's FnOpenPdf. InitializeComponent creates this button
            // hidden.
            frmParent.FnOpenPdf("FitnessManager.pdf");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The Load handler wired at the end starts licence validation,
        /// and ControlBox is off, so the window has no title-bar close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBLFaq = new System.Windows.Forms.LinkLabel();
            this.LinkMail = new System.Windows.Forms.LinkLabel();
            this.LinkSite = new System.Windows.Forms.LinkLabel();
            this.TXTBCodeClient = new System.Windows.Forms.TextBox();
            this.BTOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTBOwner = new System.Windows.Forms.TextBox();
            this.TXTBLicence = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BTCancel = new System.Windows.Forms.Button();
            this.LBLDemo = new System.Windows.Forms.Label();
            this.BTDemo = new System.Windows.Forms.Button();
            this.BTBuy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBLFaq
            // 
            this.LBLFaq.AutoSize = true;
            this.LBLFaq.Location = new System.Drawing.Point(18, 313);
            this.LBLFaq.Name = "LBLFaq";
            this.LBLFaq.Size = new System.Drawing.Size(28, 13);
            this.LBLFaq.TabIndex = 24;
            this.LBLFaq.TabStop = true;
            this.LBLFaq.Text = "FAQ";
            this.LBLFaq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LBLFaq_LinkClicked);
            // 
            // LinkMail
            // 
            this.LinkMail.AutoSize = true;
            this.LinkMail.Location = new System.Drawing.Point(18, 267);
            this.LinkMail.Name = "LinkMail";
            this.LinkMail.Size = new System.Drawing.Size(93, 13);
            this.LinkMail.TabIndex = 23;
            this.LinkMail.TabStop = true;
            this.LinkMail.Text = "contact@vendor.example";
            this.LinkMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkMail_LinkClicked);
            // 
            // LinkSite
            // 
            this.LinkSite.AutoSize = true;
            this.LinkSite.Location = new System.Drawing.Point(18, 290);
            this.LinkSite.Name = "LinkSite";
            this.LinkSite.Size = new System.Drawing.Size(123, 13);
            this.LinkSite.TabIndex = 22;
            this.LinkSite.TabStop = true;
            this.LinkSite.Text = "http://www.vendor.example";
            this.LinkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSite_LinkClicked);
            // 
            // TXTBCodeClient
            // 
            this.TXTBCodeClient.ForeColor = System.Drawing.Color.DarkRed;
            this.TXTBCodeClient.Location = new System.Drawing.Point(148, 82);
            this.TXTBCodeClient.Name = "TXTBCodeClient";
            this.TXTBCodeClient.ReadOnly = true;
            this.TXTBCodeClient.Size = new System.Drawing.Size(202, 20);
            this.TXTBCodeClient.TabIndex = 21;
            // 
            // BTOK
            // 
            this.BTOK.Location = new System.Drawing.Point(204, 313);
            this.BTOK.Name = "BTOK";
            this.BTOK.Size = new System.Drawing.Size(112, 32);
            this.BTOK.TabIndex = 19;
            this.BTOK.Text = "Enregistrer";
            this.BTOK.Click += new System.EventHandler(this.BTOK_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 32);
            this.label1.TabIndex = 17;
            this.label1.Text = "Nom :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TXTBOwner
            // 
            this.TXTBOwner.Location = new System.Drawing.Point(148, 35);
            this.TXTBOwner.Name = "TXTBOwner";
            this.TXTBOwner.Size = new System.Drawing.Size(208, 20);
            this.TXTBOwner.TabIndex = 13;
            // 
            // TXTBLicence
            // 
            this.TXTBLicence.Location = new System.Drawing.Point(148, 121);
            this.TXTBLicence.Name = "TXTBLicence";
            this.TXTBLicence.Size = new System.Drawing.Size(208, 20);
            this.TXTBLicence.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 32);
            this.label3.TabIndex = 16;
            this.label3.Text = "Code Client:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 32);
            this.label2.TabIndex = 15;
            this.label2.Text = "Licence :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BTCancel
            // 
            this.BTCancel.Location = new System.Drawing.Point(322, 313);
            this.BTCancel.Name = "BTCancel";
            this.BTCancel.Size = new System.Drawing.Size(112, 32);
            this.BTCancel.TabIndex = 20;
            this.BTCancel.Text = "Quitter";
            this.BTCancel.Click += new System.EventHandler(this.BTCancel_Click);
            // 
            // LBLDemo
            // 
            this.LBLDemo.AutoSize = true;
            this.LBLDemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBLDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLDemo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBLDemo.Location = new System.Drawing.Point(21, 170);
            this.LBLDemo.Name = "LBLDemo";
            this.LBLDemo.Size = new System.Drawing.Size(382, 66);
            this.LBLDemo.TabIndex = 14;
            this.LBLDemo.Text = "Cliquez sur le bouton \"Démo\" pour démarrer la version d'essai.\r\nou\r\nEntrez votre code de license et cliquez sur \"Enregistrer\" \r\n                       pour activer la version complète";
            this.LBLDemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTDemo
            // 
            this.BTDemo.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.BTDemo.Location = new System.Drawing.Point(204, 276);
            this.BTDemo.Name = "BTDemo";
            this.BTDemo.Size = new System.Drawing.Size(112, 31);
            this.BTDemo.TabIndex = 25;
            this.BTDemo.Text = "Démo";
            this.BTDemo.UseVisualStyleBackColor = false;
            this.BTDemo.Click += new System.EventHandler(this.BTDemo_Click);
            // 
            // BTBuy
            // 
            this.BTBuy.BackColor = System.Drawing.Color.DarkOrange;
            this.BTBuy.Location = new System.Drawing.Point(322, 276);
            this.BTBuy.Name = "BTBuy";
            this.BTBuy.Size = new System.Drawing.Size(112, 27);
            this.BTBuy.TabIndex = 26;
            this.BTBuy.Text = "Acheter ?";
            this.BTBuy.UseVisualStyleBackColor = false;
            this.BTBuy.Visible = false;
            this.BTBuy.Click += new System.EventHandler(this.BTBuy_Click);
            // 
            // FrmLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 378);
            this.ControlBox = false;
            this.Controls.Add(this.BTBuy);
            this.Controls.Add(this.BTDemo);
            this.Controls.Add(this.LBLFaq);
            this.Controls.Add(this.LinkMail);
            this.Controls.Add(this.LinkSite);
            this.Controls.Add(this.TXTBCodeClient);
            this.Controls.Add(this.BTOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTBOwner);
            this.Controls.Add(this.TXTBLicence);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTCancel);
            this.Controls.Add(this.LBLDemo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLicence";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "FitnessManager Licence";
            this.Load += new System.EventHandler(this.FrmLicence_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
