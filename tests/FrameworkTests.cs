/*
 * Unit tests of framework pieces that need no device: EntityList's id rules, two string helpers,
 * registry writes, time formatting, channel choice and MultilingualService's start and
 * translation. The multilingual tests build a language folder in a fresh temporary folder and
 * point the registry at it through TestSetup.SetLanguage. They read Initialize's exception message
 * as its result code. Within a test the order of calls matters, because the last Initialize
 * decides what the following Translate calls give.
 */
using System;
using System.IO;
using Fenmelix.Core.Framework.Communication.Channel;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.Core.Framework.Service;
using Fenmelix.IDA5.Entity;
using Xunit;

namespace BririLin.Tests
{
    public class EntityListTests
    {
        [Fact]
        public void RejectsDuplicateAndZeroIdsAndRemovesById()
        {
            EntityList<LookupEntity> list = new EntityList<LookupEntity>();
            list.Add(new LookupEntity(1, "a"));
            list.Add(new LookupEntity(2, "b"));

            // An id already in the list throws ArgumentException and id 0 throws
            // NotSupportedException. Neither item is added, as the single remaining item after one
            // removal shows.
            Assert.Throws<ArgumentException>(() => list.Add(new LookupEntity(1, "c")));
            Assert.Throws<NotSupportedException>(() => list.Add(new LookupEntity(0, "d")));
            // The indexer that takes an entity finds the stored item by id alone, so the probe's
            // null name does not matter.
            Assert.Equal("b", list[new LookupEntity(2, null)].Name);

            // Remove also matches by id: a different instance with id 1 removes the stored one,
            // and an absent id gives false.
            Assert.True(list.Remove(new LookupEntity(1, "other instance")));
            Assert.False(list.Remove(new LookupEntity(9, "not in the list")));
            Assert.Single(list);
            // Removing frees the id, so it can be added again, giving two items.
            Assert.False(list.ContainsEntityId(1));
            list.Add(new LookupEntity(1, "again"));
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void RangesWithARepeatedIdAndReplacedItemsKeepTheIdsInStep()
        {
            EntityList<LookupEntity> list = new EntityList<LookupEntity>();
            list.Add(new LookupEntity(1, "a"));
            LookupEntity[] repeated = { new LookupEntity(2, "b"), new LookupEntity(2, "c") };
            // A range that holds the same id twice is refused as a whole. Neither AddRange nor
            // InsertRange leaves an item with id 2 behind.
            Assert.Throws<ArgumentException>(() => list.AddRange(repeated));
            Assert.Throws<ArgumentException>(() => list.InsertRange(0, repeated));
            Assert.Single(list);
            Assert.False(list.ContainsEntityId(2));

            // Replacing an item through the int indexer releases the old id 1, so adding id 1
            // afterwards succeeds.
            list[0] = new LookupEntity(3, "replaced");
            Assert.False(list.ContainsEntityId(1));
            list.Add(new LookupEntity(1, "again"));
            Assert.Equal(2, list.Count);
        }
    }

    public class TextHelperTests
    {
        [Fact]
        public void AnEmptyPatternOccursNowhere()
        {
            // An empty pattern gives a count of 0 instead of an exception.
            Assert.Equal(0, Fenmelix.Core.Framework.Util.StringHelper.CountStringOccurrences("H1,a H1,b", string.Empty));
        }

        [Fact]
        public void AHeaderFieldWithNoneAfterItRunsToTheLineEnd()
        {
            // When the end marker H2, does not occur, the value runs from just after H1, to the
            // line break, so the text H1,12345,5.0.0 followed by a new line and D1, gives
            // 12345,5.0.0.
            Assert.Equal("12345,5.0.0", Fenmelix.IDA5.Framework.Util.IDA5StringHelper.ParseRecordHeaderValue("H1,12345,5.0.0\r\nD1,", "H1,", "H2,"));
        }
    }

    public class RegistryHelperTests
    {
        [Fact]
        public void AValueIsWrittenUnderAKeyThatWasMissing()
        {
            string parent = Fenmelix.IDA5.Framework.Constant.Constants.RegistryInfo.RegistryParentKey;
            // A fresh random subkey name makes sure the key is missing before the write; only the
            // parent is created here.
            string key = "Test" + Guid.NewGuid().ToString("N");
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(parent).Close();
            try
            {
                Assert.True(Fenmelix.Core.Framework.Util.RegistryHelper.WriteRegistryValue(parent, key, "C:\\Templates", "TemplatePath"));
                Assert.Equal("C:\\Templates", Fenmelix.Core.Framework.Util.RegistryHelper.GetRegistryValue(parent + "\\" + key, "TemplatePath"));
            }
            finally
            {
                using (Microsoft.Win32.RegistryKey parentKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(parent, true))
                {
                    // Passing false lets DeleteSubKeyTree go on without throwing if the write
                    // never created the key.
                    parentKey.DeleteSubKeyTree(key, false);
                }
            }
        }
    }

    public class RecordTestEntityTests
    {
        [Fact]
        public void StringTotalTimeDropsTheFraction()
        {
            RecordTestEntity test = new RecordTestEntity(1);
            // Taken as milliseconds, 3725500 is 3725.5 s, or 1 h 2 min 5.5 s. The half second is
            // dropped, giving 01:02:05.
            test.TotalTime = 3725500;
            Assert.Equal("01:02:05", test.StringTotalTime);
        }
    }

    public class ChannelFactoryTests
    {
        [Fact]
        public void GivesTheAnalyserSerialChannel()
        {
            // The constructor's second argument becomes the serial channel's PortName.
            IChannel channel = ChannelFactory.GetChannel(new DeviceEntity(1, "/dev/ttyS0"));
            Assert.IsType<Fenmelix.IDA5.Communication.Channel.SerialChannel>(channel);
            Assert.Equal("/dev/ttyS0", ((Fenmelix.IDA5.Communication.Channel.SerialChannel)channel).SerialChannelEntity.PortName);
        }
    }

    public class MultilingualServiceTests
    {
        /// <summary>
        /// Language files are looked up as MiniPlugIns/&lt;PlugIn&gt;_&lt;language&gt;.txt under
        /// the registered folder.
        /// </summary>
        private const string PlugIn = "IDA5 Mini";

        /// <summary>
        /// A null fileName leaves MiniPlugIns empty, which gives the missing-file case.
        /// </summary>
        private static string LanguageFolder(string fileName, string content)
        {
            string folder = TestSetup.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "MiniPlugIns"));
            if (fileName != null)
            {
                File.WriteAllText(Path.Combine(folder, "MiniPlugIns", fileName), content);
            }
            return folder;
        }

        /// <summary>
        /// Initialize reports failure by throwing. The message is returned as the code, and null
        /// means it succeeded.
        /// </summary>
        private static string InitializeCode(string folder, string language, string logPath)
        {
            TestSetup.SetLanguage(folder, language);
            try
            {
                MultilingualService.Instance.Initialize(PlugIn, logPath);
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        [Fact]
        public void TranslatesFromTheSelectedLanguageAndLogsMissingNumbersOnce()
        {
            // Each line has the form id::text. The two characters backslash and n in the file
            // become a real line break in the translation.
            string folder = LanguageFolder(PlugIn + "_German.txt", "22009::Kontrollnummer\n22013::Zeile1\\nZeile2\n");
            string log = Path.Combine(folder, "LanguageErrorLog.txt");

            // The language value is trimmed, so " German " selects German.
            Assert.Null(InitializeCode(folder, " German ", log));
            Assert.Equal("German", MultilingualService.Instance.GetSelectedUILanguage);
            Assert.Equal("Kontrollnummer", MultilingualService.Instance.Translate("22009::Control Number"));
            Assert.Equal("Zeile1\nZeile2", MultilingualService.Instance.Translate("22013::Record(s)"));
            // An id missing from the file gives the English text after ::. The second lookup of
            // the same id is not logged again.
            Assert.Equal("Test Type", MultilingualService.Instance.Translate("22010::Test Type"));
            Assert.Equal("Test Type", MultilingualService.Instance.Translate("22010::Test Type"));
            // Text with no id:: prefix comes back unchanged and is not logged, as the single log
            // line shows.
            Assert.Equal("no id here", MultilingualService.Instance.Translate("no id here"));

            string[] logged = File.ReadAllLines(log);
            Assert.Single(logged);
            Assert.Contains("22010", logged[0]);
        }

        [Fact]
        public void EachFailureGivesItsCodeAndEnglishStillWorks()
        {
            // Which setup gives which message: English selected gives 4, a missing language file
            // gives 101, a file not in id::text form gives 1, and an id listed twice gives 3.
            Assert.Equal("4", InitializeCode(LanguageFolder(null, null), "English", null));
            Assert.Equal("101", InitializeCode(LanguageFolder(null, null), "French", null));
            Assert.Equal("1", InitializeCode(LanguageFolder(PlugIn + "_French.txt", "not a language file"), "French", null));
            Assert.Equal("3", InitializeCode(LanguageFolder(PlugIn + "_French.txt", "22009::Un\n22009::Deux"), "French", null));

            // After these failed starts, Translate still gives the English text.
            Assert.Equal("Control Number", MultilingualService.Instance.Translate("22009::Control Number"));
        }

        [Fact]
        public void AFailedLogWriteDoesNotStopTranslation()
        {
            string folder = LanguageFolder(PlugIn + "_German.txt", "22009::Kontrollnummer");
            // A log path in a folder that does not exist does not make Initialize fail. The failed
            // write for the missing 22010 does not stop Translate either.
            Assert.Null(InitializeCode(folder, "German", Path.Combine(folder, "missing", "log.txt")));
            Assert.Equal("Test Type", MultilingualService.Instance.Translate("22010::Test Type"));
        }
    }
}
