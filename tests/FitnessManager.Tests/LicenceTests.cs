/*
 * Checks the licence step that runs when MainWindow is built or the program starts. Each test
 * tells Gui what to do with the FrmLicence form, may first write a licence file under
 * data/control, then builds the window and checks the messages collected in Gui.Shown. Every
 * refused case ends with the window disposed, so the constructor returns even when the window
 * closes itself.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FitnessManager.Tests
{
    public class LicenceTests : System.IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so dialogs left
        /// open by one test are cleared before the next.
        /// </summary>
        public void Dispose() => Gui.DisposeDialogs();

        static void Quit(FrmLicence licence)
        {
            Gui.Click(licence, "BTCancel");
        }

        static void WriteLicence(byte[] content)
        {
            // WriteAllBytes does not create folders, so the folder is made first; both paths are
            // relative to the working directory.
            Directory.CreateDirectory("data/control");
            File.WriteAllBytes("data/control/lic.reg", content);
        }

        /// <summary>
        /// BinaryWriter writes each string with a length prefix, so the file holds four
        /// length-prefixed fields in this order.
        /// </summary>
        static byte[] Licence(string user, string disk, string date, string key)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(user);
            writer.Write(disk);
            writer.Write(date);
            writer.Write(key);
            return stream.ToArray();
        }

        [Fact]
        public void S1_Quitter_EndsTheProgramWithoutRunningTheWindow()
        {
            // Quit presses BTCancel, so the licence form is left without a licence.
            Gui.Reset(Quit);

            // Running the entry point goes through the whole start-up. After the cancel, the data
            // folders exist but no database file was created beside the executable.
            typeof(MainWindow).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(Directory.Exists("data/control"));
            Assert.True(Directory.Exists("data/pictures"));
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "FitMgr.mdb")));
        }

        [Theory]
        [InlineData("0123456789ABCDEF0123456789ABCDEF", "Licence incorrecte : code client différent du pc")]
        [InlineData("", "Licence incorrecte : licence incohérente : ")]
        public void S2_SavedLicence_ForAnotherPcOrIncoherent_IsRefused(string disk, string message)
        {
            Gui.Reset(Quit);
            // Only the disk field differs between the two cases: a code from another PC, or an
            // empty one that makes the licence incoherent.
            WriteLicence(Licence("user", disk, "20260301", "12345678"));

            MainWindow window = new MainWindow();

            Assert.StartsWith(message, Assert.Single(Gui.Shown));
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void S2_SavedLicence_Unreadable_IsRefusedAndLogged()
        {
            Gui.Reset(Quit);
            // Two bytes cannot hold the four strings, so reading stops at the end of the stream,
            // and that exception's name is expected in data/errors.log.
            WriteLicence(new byte[] { 5, 65 });

            MainWindow window = new MainWindow();

            Assert.Equal(new[] { "Erreur lors de la lecture des données de license" }, Gui.Shown);
            Assert.Contains("EndOfStreamException", File.ReadAllText("data/errors.log"));
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void S3_WrongKey_IsRefused()
        {
            Gui.Reset(licence =>
            {
                Gui.Get<TextBox>(licence, "TXTBLicence").Text = "00000000";
                Gui.Click(licence, "BTOK");
                Quit(licence);
            });

            MainWindow window = new MainWindow();

            Assert.Equal(new[] { "License incorrecte" }, Gui.Shown);
            // A refused key writes no licence file and sets neither flag.
            Assert.False(File.Exists("data/control/lic.reg"));
            Assert.False(window.registered || window.demo);
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void S4_Demo_WithoutTheLicenceServer_IsRefused()
        {
            Gui.Reset(licence =>
            {
                // Asking for a demo is expected to fail here with the connection message, leaving
                // demo false.
                Gui.Click(licence, "BTDemo");
                Quit(licence);
            });

            MainWindow window = new MainWindow();

            Assert.Equal(new[] { "Veuillez vérifier votre connexion internet" }, Gui.Shown);
            Assert.False(window.demo);
            Assert.True(window.IsDisposed);
        }

        // Run alone, in the test command's second pass, under a clock from May on.
        [Fact]
        [Trait("Clock", "FromMay")]
        public void S6_TrialExpired_ClosesTheWindow()
        {
            // Reset gets no action for the licence form; the expiry message must be the only one
            // shown.
            Gui.Reset();

            MainWindow window = new MainWindow();

            Assert.StartsWith("Version d'essai expirée", Assert.Single(Gui.Shown));
            Assert.True(window.IsDisposed);
        }
    }
}
