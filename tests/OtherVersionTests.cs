using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DRAVERIX.RALMEVEL.RALMEVEL1000;
using NUnit.Framework;

namespace Radio_Program_Software.Tests
{
    /// <summary>
    /// Classes from another version of the program, which nothing in this one opens.
    /// </summary>
    [TestFixture]
    public class OtherVersionTests
    {
        [Test]
        public void AppDataSavedAndLoadedKeepsItsValues()
        {
            AppData data = new AppData();
            data.Sql = 5;
            data.ChannelInfos[2].RxFreq = "145.500";
            data.dtmfData.StrDTMFANI = "202";
            MemoryStream s = new MemoryStream();
            data.SaveToFile(s);
            s.Position = 0;
            AppData loaded = AppData.CreatObjFromFile(s);
            Assert.AreEqual(5, loaded.Sql);
            Assert.AreEqual(16, loaded.ChannelInfos.Length);
            Assert.AreEqual("145.500", loaded.ChannelInfos[2].RxFreq);
            Assert.AreEqual("202", loaded.dtmfData.StrDTMFANI);
        }

        [Test]
        public void LoadingATypeTheBinderDoesNotListThrows()
        {
            MemoryStream s = new MemoryStream();
            new BinaryFormatter().Serialize(s, new Version(1, 2));
            s.Position = 0;
            Assert.Throws<SerializationException>(() => AppData.CreatObjFromFile(s));
        }

        [TestCase("Chinese", "编程软件", "版本 v1.0")]
        [TestCase("English", "Program Software", "Version v1.0")]
        public void FormAboutTexts(string lang, string title, string version)
        {
            using (FormAbout about = new FormAbout(lang))
            {
                Assert.AreEqual(title, about.Text);
                Assert.AreEqual(version, TuningFormTests.Find<Label>(about, "label_MsgLine2").Text);
            }
        }

        [Test]
        public void ErrorChanListShowsTheMaskedChannels()
        {
            using (FormErrorChanList list = new FormErrorChanList("English", 400, 480, 0x0005))
            {
                Assert.AreEqual("Follow Channel is invaild:\rCH - 1\rCH - 3\r",
                    TuningFormTests.Find<Label>(list, "label_ErrorChannelList").Text);
                Assert.AreEqual("Frequency Range:400--480", TuningFormTests.Find<Label>(list, "label_FreqRange").Text);
            }
        }
    }
}
