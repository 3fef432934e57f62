using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Radio_Program_Software;

[assembly: Apartment(ApartmentState.STA)]

namespace Radio_Program_Software.Tests
{
    [TestFixture]
    public class TuningFormTests
    {
        /// <summary>
        /// Opens the tuning window through the main window's Tuning entry, as a user does, runs
        /// act inside its modal loop, then closes it. An exception in act is rethrown afterwards.
        /// </summary>
        public static void InTuning(MainForm main, Action<TuningForm> act)
        {
            Exception failure = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                TuningForm tuning = Application.OpenForms.OfType<TuningForm>().FirstOrDefault();
                if (tuning == null || !tuning.Visible)
                    return;
                Application.Idle -= idle;
                try { act(tuning); }
                catch (Exception ex) { failure = ex; }
                tuning.Close();
            };
            Application.Idle += idle;
            main.MainMenuStrip.Items[0].PerformClick();
            Application.Idle -= idle;
            if (failure != null)
                throw new Exception("in the tuning window: " + failure.Message, failure);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Click(Control list, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [TestCase(0, "读取", "写入", "接收灵敏度", "调制幅度", "电调")]
        [TestCase(2, "Read", "Write", "RX Sensitivity", "Amplitude", "Tuning")]
        public void TextsFollowTheLanguage(int lang, string read, string write, string rssi, string amp, string menu)
        {
            using (MainForm main = new MainForm())
            {
                main.flg_Language = lang;
                main.Show();
                Assert.AreEqual(menu, main.MainMenuStrip.Items[0].Text);
                InTuning(main, t =>
                {
                    Assert.AreEqual(lang == 0 ? main.labcn2 : main.laben2, t.Text);
                    Assert.AreEqual(read, t.button1.Text);
                    Assert.AreEqual(write, t.button2.Text);
                    Assert.AreEqual(rssi, t.List1.Columns[4].Text);
                    Assert.AreEqual(amp, t.List2.Columns[2].Text);
                });
            }
        }

        [Test]
        public void ClickOpensTheMatchingEditorAndTheValueLandsInTheCell()
        {
            using (MainForm main = new MainForm())
            {
                InTuning(main, t =>
                {
                    // X 200 is the high power column, Y 70 is row 2.
                    Click(t.List1, 200, 70);
                    NumericUpDown pwh = Find<NumericUpDown>(t, "numPWH");
                    Assert.IsTrue(pwh.Visible);
                    Assert.IsFalse(Find<NumericUpDown>(t, "numRSSI").Visible);
                    pwh.Value = 40;
                    Assert.AreEqual("40", t.List1.Items[2].SubItems[2].Text);

                    // X 400 is the sensitivity column; Y 500 is below the last row, kept on row 15.
                    Click(t.List1, 400, 500);
                    NumericUpDown rssi = Find<NumericUpDown>(t, "numRSSI");
                    Assert.IsTrue(rssi.Visible);
                    Assert.IsFalse(pwh.Visible);
                    rssi.Value = 1000;
                    Assert.AreEqual("1000", t.List1.Items[15].SubItems[4].Text);

                    // Y 0 is the header's top edge, kept on row 0.
                    Click(t.List1, 200, 0);
                    Assert.IsTrue(pwh.Visible);
                    pwh.Value = 41;
                    Assert.AreEqual("41", t.List1.Items[0].SubItems[2].Text);

                    // The frequency column opens nothing.
                    Click(t.List1, 100, 70);
                    Assert.IsFalse(rssi.Visible);

                    // Any X in List2 opens the amplitude editor on the clicked row.
                    Click(t.List2, 10, 60);
                    NumericUpDown amp = Find<NumericUpDown>(t, "numAmp");
                    Assert.IsTrue(amp.Visible);
                    amp.Value = 30;
                    Assert.AreEqual("30", t.List2.Items[1].SubItems[2].Text);

                    // A drag released above the list is kept on row 0.
                    Click(t.List2, 10, -20);
                    Assert.IsTrue(amp.Visible);
                    amp.Value = 31;
                    Assert.AreEqual("31", t.List2.Items[0].SubItems[2].Text);
                });
            }
        }

        [Test]
        public void ReopenedWindowShowsTheEditedValues()
        {
            using (MainForm main = new MainForm())
            {
                InTuning(main, t =>
                {
                    Click(t.List1, 200, 24 + 4 * 23 + 5);
                    Find<NumericUpDown>(t, "numPWH").Value = 12;
                });
                InTuning(main, t => Assert.AreEqual("12", t.List1.Items[4].SubItems[2].Text));
            }
        }

        [Test]
        public void TuneDataLayout()
        {
            using (MainForm main = new MainForm())
            {
                InTuning(main, t =>
                {
                    t.List1.Items[0].SubItems[4].Text = "4095";
                    t.List1.Items[1].SubItems[3].Text = "7";
                    t.List1.Items[1].SubItems[2].Text = "9";
                    t.List2.Items[3].SubItems[2].Text = "20";
                    t.SaveTuneData();
                    Assert.AreEqual(new byte[] { 0x0F, 0xFF }, main.TuneData.Take(2).ToArray());
                    Assert.AreEqual(7, main.TuneData[33]);
                    Assert.AreEqual(9, main.TuneData[49]);
                    Assert.AreEqual(20, main.TuneData[67]);

                    main.TuneData[2] = 0x01;
                    main.TuneData[3] = 0x23;
                    main.TuneData[32 + 5] = 11;
                    main.TuneData[48 + 5] = 22;
                    main.TuneData[64 + 8] = 33;
                    t.ReadDataToUI();
                    Assert.AreEqual("291", t.List1.Items[1].SubItems[4].Text);
                    Assert.AreEqual("11", t.List1.Items[5].SubItems[3].Text);
                    Assert.AreEqual("22", t.List1.Items[5].SubItems[2].Text);
                    Assert.AreEqual("33", t.List2.Items[8].SubItems[2].Text);

                    // Erased memory (0xFF 0xFF) shows as 65535 and is stored back as it was.
                    main.TuneData[30] = 0xFF;
                    main.TuneData[31] = 0xFF;
                    t.ReadDataToUI();
                    Assert.AreEqual("65535", t.List1.Items[15].SubItems[4].Text);
                    t.SaveTuneData();
                    Assert.AreEqual(new byte[] { 0xFF, 0xFF }, main.TuneData.Skip(30).Take(2).ToArray());
                });
            }
        }

        [DllImport("libc")]
        private static extern int setfsuid(int fsuid);

        [Test]
        public void OpenLoadsAReadOnlyFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "rps-" + Guid.NewGuid().ToString("N") + ".ltdat");
            byte[] block = new byte[80];
            block[0] = 0x01;
            block[1] = 0x23;
            block[64] = 7;
            File.WriteAllBytes(file, block);
            File.SetAttributes(file, FileAttributes.ReadOnly);
            using (MainForm main = new MainForm())
            {
                InTuning(main, t =>
                {
                    // Picks the file in the file dialog and opens it as the user nobody, for whom a
                    // read-only file is read-only even where the tests run as root.
                    EventHandler idle = null;
                    idle = (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm || f is TuningForm));
                        if (dialog == null || !dialog.Visible)
                            return;
                        Application.Idle -= idle;
                        dialog.ActiveControl.Text = file;
                        setfsuid(65534);
                        ((Button)dialog.AcceptButton).PerformClick();
                    };
                    Application.Idle += idle;
                    // The dialog checks its current folder as nobody too, and the checkout's may be closed to nobody.
                    string folder = Environment.CurrentDirectory;
                    Environment.CurrentDirectory = Path.GetTempPath();
                    try { t.tbtnOpen.PerformClick(); }
                    finally
                    {
                        Application.Idle -= idle;
                        setfsuid(0);
                        Environment.CurrentDirectory = folder;
                    }
                    Assert.AreEqual("291", t.List1.Items[0].SubItems[4].Text);
                    Assert.AreEqual("7", t.List2.Items[0].SubItems[2].Text);
                });
            }
            File.SetAttributes(file, FileAttributes.Normal);
            File.Delete(file);
        }

        [Test]
        public void ColumnWidthsStayLockedUnlessUnlocked()
        {
            using (MainForm main = new MainForm())
            {
                InTuning(main, t =>
                {
                    t.List1.Columns[2].Width = 200;
                    Assert.AreEqual(80, t.List1.Columns[2].Width);
                    t.List2.Columns[1].Width = 200;
                    Assert.AreEqual(120, t.List2.Columns[1].Width);
                    main.flg_Colum = false;
                    t.List1.Columns[2].Width = 200;
                    Assert.AreEqual(200, t.List1.Columns[2].Width);
                });
            }
        }
    }
}
