using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BririLin.Service;
using BririLin.Windows;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Service;
using Fenmelix.Core.Framework.Util;
using Fenmelix.IDA5.Entity;
using Fenmelix.IDA5.Framework.Constant;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using Xunit;

namespace BririLin.Tests
{
    public class ProgramStartTests
    {
        private static string Initialize(string language)
        {
            // Language files come from stubs/HostSettings/Language in the checkout, and each call
            // logs to a fresh folder.
            TestSetup.SetLanguage(TestSetup.RepositoryPath("stubs", "HostSettings", "Language"), language);
            try
            {
                MultilingualService.Instance.Initialize("IDA5 Mini", Path.Combine(TestSetup.NewFolder(), "LanguageErrorLog.txt"));
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        [Fact]
        public void InitializesFromTheHostSettingsInEnglishAndInTheSecondLanguage()
        {
            // With English selected, Initialize throws with message 4, yet Translate still gives
            // the English text.
            Assert.Equal("4", Initialize("English"));
            Assert.Equal("Records", MultilingualService.Instance.Translate("22001::Records"));

            Assert.Null(Initialize("German"));
            Assert.Equal("Aufzeichnungen", MultilingualService.Instance.Translate("22001::Records"));
            Assert.Equal("Set", MultilingualService.Instance.Translate("23006::Set"));
            // Switches back to English so later tests translate into English. The result is not
            // checked here.
            Initialize("English");
        }

        [Fact]
        public void RefreshListsTheStandInAndItsRecords()
        {
            Device.Restart();
            using (MainScreen mainScreen = new MainScreen())
            {
                mainScreen.Show();
                // Calls the refresh handler as a click would. The checks below show it fills
                // cboDevices with the found analyser and grdRecords with that analyser's records.
                Reflect.Call(mainScreen, "btnRefresh_Click", null, EventArgs.Empty);
                ComboBox devices = Reflect.Field<ComboBox>(mainScreen, "cboDevices");
                Assert.Equal("IDA-5 SN#12345", ((DeviceEntity)devices.SelectedItem).Name);
                Assert.Equal(3, Reflect.Field<DataGridView>(mainScreen, "grdRecords").Rows.Count);
                mainScreen.Close();
            }
        }
    }

    public class RecordPageTests
    {
        private static string StandInRecord(int number)
        {
            return File.ReadAllText(TestSetup.RepositoryPath("stubs", "DeviceStandIn", "data", "records", number + ".txt")).Trim();
        }

        private static EntityList<RecordTestEntity> Read(params string[] files)
        {
            EntityList<LookupEntity> lookups = new EntityList<LookupEntity>();
            foreach (string file in files)
            {
                // Ids start at 1 because EntityList refuses id 0. The names carry the file paths
                // that ReadFromFile opens.
                lookups.Add(new LookupEntity(lookups.Count + 1, file));
            }
            return RecordService.Instance.ReadFromFile(lookups);
        }

        [Fact]
        public void GetWritesExactlyTheDevicesRecordOverAnOldFile()
        {
            Device.Restart();
            DeviceEntity device = Device.Connected();
            RecordEntity record = RecordService.Instance.GetRecordList(device)[0];
            record.LocalFileName = "test_get_" + Guid.NewGuid().ToString("N");
            // Builds the path DownloadRecord writes to from the program's data folder,
            // LocalFileName and the record extension.
            string file = string.Format("{0}{1}.{2}", Constants.GetIDA5FilePath(), record.LocalFileName, FileExtension.Record);
            // Fills the target with old content first, so any leftover tail of it would show up in
            // the content comparison below.
            File.WriteAllText(file, new string('x', 5000));
            try
            {
                // DownloadRecord gives back the path it wrote. With plain Download the last
                // argument is null here.
                Assert.Equal(file, RecordService.Instance.DownloadRecord(device, record, RecordDownloadOption.Download, null));
                Assert.Equal(StandInRecord(1), File.ReadAllText(file).Trim());
                RecordTestEntity test = Read(file).Single();
                Assert.Equal(new[] { "CN-1001", "Acme Medical", "P-4711", "Flow" }, new[] { test.ControlNumber, test.DUT.Manufacturer, test.DUT.SerialNumber, test.TestType });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CombinedRecordsReadBackAsOneFileOfTheirTests()
        {
            Device.Restart();
            DeviceEntity device = Device.Connected();
            EntityList<RecordEntity> records = RecordService.Instance.GetRecordList(device);
            string file = Path.Combine(TestSetup.NewFolder(), "combined." + FileExtension.Record);
            foreach (RecordEntity record in records.Take(2))
            {
                record.CombinedOn = "Control Number";
                // Both records go to the same file with CombineAndDownload, and CombinedOn names
                // the field they are combined on. Reading back two tests shows the second record
                // was added to the first.
                Assert.Equal(file, RecordService.Instance.DownloadRecord(device, record, RecordDownloadOption.CombineAndDownload, file));
            }

            // The file begins with a COMBINED_ON line that names the field and the first record's
            // control number.
            Assert.StartsWith("COMBINED_ON,Control Number,CN-1001", File.ReadAllText(file));
            EntityList<RecordTestEntity> tests = Read(file);
            Assert.Equal(new[] { "Flow", "Occlusion" }, tests.Select(t => t.TestType));
            // Each test read back carries the number of combined records, 2, in CombinedOn, and
            // its place among them in SubRecordIndex.
            Assert.All(tests, t => Assert.Equal("Combined '2' Record(s)", t.CombinedOn));
            Assert.Equal(new[] { 1, 2 }, tests.Select(t => t.SubRecordIndex));
        }

        [Fact]
        public void FlowPressureAndBolusValuesComeFromTheDataSteps()
        {
            string folder = TestSetup.NewFolder();
            string[] files = Enumerable.Range(1, 3).Select(n => Path.Combine(folder, n + ".idar")).ToArray();
            for (int n = 1; n <= 3; n++)
            {
                File.WriteAllText(files[n - 1], StandInRecord(n));
            }
            EntityList<RecordTestEntity> tests = Read(files);

            RecordTestEntity flow = tests[0];
            Assert.Equal(10.0037, flow.TotalVolume, 4);
            // Worked example: the flow test ran 6 minutes, or 0.1 h, so a total volume of 10.0037
            // gives 10.0037 / 0.1 = 100.037 per hour.
            Assert.Equal(100.037, flow.MeasuredFlowRate, 3);
            Assert.Equal("00:06:00", flow.FormattedTotalTime);
            Assert.Equal(25, flow.MMHGPeakPressure);
            // kPa is mmHg divided by 7.5, and psi is mmHg times 0.0193367747. So 25 mmHg gives
            // about 3.3333 kPa and 0.4834 psi.
            Assert.Equal(25 / 7.5, flow.KPAPeakPressure, 6);
            Assert.Equal(25 * 0.0193367747, flow.PSIPeakPressure, 6);

            RecordTestEntity occlusion = tests[1];
            Assert.Equal(442, occlusion.MMHGPeakPressure);
            Assert.Equal("00:02:00", occlusion.FormattedPeakTime);

            RecordTestEntity pca = tests[2];
            Assert.Equal(1, pca.BolusNumber);
            Assert.Equal(1.0111, pca.AvgBolusPerSecondaryVolume, 4);
            Assert.Equal(20, pca.AvgBolusPerSecondaryDuration, 6);
            // The bolus rate is volume over duration in hours: 1.0111 over 20 s, which is 20/3600
            // h, gives about 182.0 per hour.
            Assert.Equal(1.0111 / (20 / 3600.0), pca.AvgBolusPerSecondaryFlowRate, 3);
        }

        [Fact]
        public void AFileThatFailsFirstIsReportedAndTheOthersAreRead()
        {
            string folder = TestSetup.NewFolder();
            string bad = Path.Combine(folder, "bad.idar");
            string good = Path.Combine(folder, "good.idar");
            File.WriteAllText(bad, "H1,not a record");
            File.WriteAllText(good, StandInRecord(1));

            // The bad file yields no test but does not stop the good one. Only the good file's
            // test comes back, and it carries the failure details.
            RecordTestEntity test = Read(bad, good).Single();
            Assert.Equal("CN-1001", test.ControlNumber);
            // The failed file is named without folder or extension, in quotes and followed by a
            // line break. FailedRecordIndex is expected as 0*.
            Assert.Equal("'bad'" + Environment.NewLine, test.FailedDownloadingRecord);
            Assert.Equal("0*", test.FailedRecordIndex);
        }

        [Fact]
        public void FileNamesMustBeFilledAndUnique()
        {
            EntityList<RecordEntity> records = new EntityList<RecordEntity>();
            records.Add(new RecordEntity(1) { ControlNumber = "CN-1" });
            records.Add(new RecordEntity(2) { ControlNumber = "CN-2" });
            using (AskFileNames askFileNames = new AskFileNames())
            {
                askFileNames.OperationFileMode = OperationFileMode.Record;
                askFileNames.RecordNamesList = records;
                askFileNames.Show();
                DataGridView grid = Reflect.Field<DataGridView>(askFileNames, "grdFileNames");
                // Default names start with the record's control number and an underscore. Column 1
                // of grdFileNames holds the editable names.
                Assert.StartsWith("CN-2_", (string)grid[1, 1].Value);

                grid[1, 0].Value = "same";
                grid[1, 1].Value = "same";
                Reflect.Call(askFileNames, "btnGetFile_Click", null, EventArgs.Empty);
                // Two rows with the same name keep Status from becoming OK.
                Assert.NotEqual(DialogResult.OK, askFileNames.Status);

                grid[1, 1].Value = null;
                // A blank name makes InitializeRecordEntity throw a FrameworkException whose
                // message starts with the 22800 text id.
                FrameworkException blank = Assert.Throws<FrameworkException>(() => askFileNames.InitializeRecordEntity());
                Assert.StartsWith("22800::", blank.Message);

                grid[1, 1].Value = "other_" + Guid.NewGuid().ToString("N");
                Reflect.Call(askFileNames, "btnGetFile_Click", null, EventArgs.Empty);
                // A unique random name lets the click complete with OK.
                Assert.Equal(DialogResult.OK, askFileNames.Status);
            }
        }

        [Fact]
        public void TheSubreportHandlerFindsEachRecordsDataSteps()
        {
            string folder = TestSetup.NewFolder();
            List<string> files = new List<string>();
            for (int n = 1; n <= 3; n++)
            {
                files.Add(Path.Combine(folder, n + ".idar"));
                File.WriteAllText(files[n - 1], StandInRecord(n));
            }
            EntityList<RecordTestEntity> tests = Read(files.ToArray());
            List<string> found = new List<string>();
            using (CombineRecord combineRecord = new CombineRecord())
            using (ReportViewer viewer = new ReportViewer())
            {
                // The event arguments carry only parameters, so the handler's data must come from
                // the form. The tests are therefore placed in CombineRecord's private
                // _printRecordTest before the report runs.
                Reflect.Set(combineRecord, "_printRecordTest", tests);
                viewer.LocalReport.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RecordReport.rdlc");
                viewer.LocalReport.DataSources.Add(new ReportDataSource("RecordTestEntity", tests));
                // Binds CombineRecord's private RecordSubreportProcessing handler to this viewer
                // by name.
                viewer.LocalReport.SubreportProcessing += (SubreportProcessingEventHandler)Delegate.CreateDelegate(typeof(SubreportProcessingEventHandler), combineRecord, "RecordSubreportProcessing");
                // This handler is added second, so it runs after the form's handler and sees the
                // data sources that handler filled: [0] the row's test and [1] its data steps.
                viewer.LocalReport.SubreportProcessing += (sender, e) => found.Add(string.Format("{0}:{1}",
                    ((EntityList<RecordTestEntity>)e.DataSources[0].Value).Single().TestType, ((EntityList<RecordDataEntity>)e.DataSources[1].Value).Count));
                // The stub viewer raises SubreportProcessing for each of the three main rows, with
                // that row's parameter values, before RefreshReport returns.
                viewer.RefreshReport();
            }
            // Each record's own test type and its 13 data steps, in row order.
            Assert.Equal(new[] { "Flow:13", "Occlusion:13", "PCA:13" }, found);
        }
    }

    public class StatusWindowTests
    {
        [Fact]
        public void AClosedStatusWindowLeavesNoHandlersOnTheSharedEvents()
        {
            // The private static RecordFileDownloading field of MainScreen holds the handlers of
            // that shared event. Equal values before and after mean the window took off on Close
            // whatever it added.
            System.Reflection.FieldInfo field = typeof(MainScreen).GetField("RecordFileDownloading", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            object before = field.GetValue(null);
            using (StatusWindow status = new StatusWindow())
            {
                status.Show();
                status.Close();
            }
            Assert.Equal(before, field.GetValue(null));
        }
    }

    public class TemplatePageTests
    {
        [Fact]
        public void ASavedTemplateIsSentAndComesBackWithItsSteps()
        {
            Device.Restart();
            DeviceEntity device = Device.Connected();
            TemplateEntity template = new TemplateEntity { Name = "Saved", Comment = "from PC" };
            template.Steps.Add(new TemplateStepEntity(1) { Type = "Flow", Rate = 50, VolumePressure = 20, Unit = "ml/hr", Minute = 10, Tolerance = "10" });
            template.Steps.Add(new TemplateStepEntity(2) { Type = "Occl", Rate = 25, VolumePressure = 300, Unit = "mmHg", Hour = 1, Tolerance = "5" });
            for (int step = 3; step <= 6; step++)
            {
                // Steps 3 to 6 are plain flow steps. With them the template holds six steps, and
                // all six are expected back in order.
                template.Steps.Add(new TemplateStepEntity(step) { Type = "Flow", Rate = step, VolumePressure = 1, Unit = "ml/hr", Minute = 1, Tolerance = "1" });
            }
            string file = Path.Combine(TestSetup.NewFolder(), "Saved." + FileExtension.Template);
            int uploaded = 0;
            // Counts UploadToDevice events; SaveAndSend must raise the event exactly once. The
            // handler is removed in finally from the shared TemplateService.
            TemplateService.UploadTemplateToDeviceHandler handler = (sender, e) => uploaded++;
            TemplateService.Instance.UploadToDevice += handler;
            try
            {
                TemplateService.Instance.SaveToFile(template, device, UserOption.SaveAndSend, file);
            }
            finally
            {
                TemplateService.Instance.UploadToDevice -= handler;
            }
            Assert.Equal(1, uploaded);
            Func<TemplateEntity, IEnumerable<string>> steps = t => t.Steps.Select(s => string.Join(":", s.Type, s.Rate, s.VolumePressure, s.Hour, s.Minute, s.Tolerance));
            // Expected form: Flow and Occl become FLOW and OCCL, and hours or minutes that were
            // not set are 0.
            string[] sent = { "FLOW:50:20:0:10:10", "OCCL:25:300:1:0:5", "FLOW:3:1:0:1:1", "FLOW:4:1:0:1:1", "FLOW:5:1:0:1:1", "FLOW:6:1:0:1:1" };
            // The saved file already holds the upper-case form, before any round trip through the
            // device.
            Assert.Equal(sent, steps(TemplateService.Instance.ReadFromFile(file)));

            EntityList<TemplateEntity> onDevice = TemplateService.Instance.GetTemplateList(device);
            Assert.Equal("Saved", onDevice.Last().Name);
            onDevice.Last().LocalFileName = "back";
            TemplateService.Instance.DownloadTemplate(device, onDevice.Last(), Path.GetDirectoryName(file));
            TemplateEntity back = TemplateService.Instance.ReadFromFile(Path.Combine(Path.GetDirectoryName(file), "back." + FileExtension.Template));
            Assert.Equal(sent, steps(back));
            // Units come back in device form too: ml/hr becomes ML and mmHg becomes MMHG.
            Assert.Equal(new[] { "ML", "MMHG" }, back.Steps.Take(2).Select(s => s.Unit));
            Device.Restart();
        }

        [Fact]
        public void DownloadGoesToTheFolderThatTemplatePathNames()
        {
            Device.Restart();
            string folder = TestSetup.NewFolder();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.RegistryInfo.RegistryParentKey))
            {
                // The earlier value is kept so finally can write it back. When there was none, the
                // test's folder stays set.
                object previous = key.GetValue(Constants.IDA5ExecutionInfo.TemplateDownloadPath);
                key.SetValue(Constants.IDA5ExecutionInfo.TemplateDownloadPath, folder);
                try
                {
                    using (MainScreen mainScreen = new MainScreen())
                    {
                        mainScreen.Show();
                        // On opening, MainScreen shows the registry's TemplateDownloadPath in
                        // lblTemplateFolder.
                        Assert.Equal(folder, Reflect.Field<Label>(mainScreen, "lblTemplateFolder").Text);
                        mainScreen.Close();
                    }
                    DeviceEntity device = Device.Connected();
                    TemplateEntity template = TemplateService.Instance.GetTemplateList(device)[1];
                    template.LocalFileName = "occl";
                    // The target folder is read back through RegistryHelper from the same registry
                    // value.
                    TemplateService.Instance.DownloadTemplate(device, template, RegistryHelper.GetRegistryValue(Constants.RegistryInfo.RegistryParentKey, Constants.IDA5ExecutionInfo.TemplateDownloadPath));
                    Assert.Equal("OcclHigh", TemplateService.Instance.ReadFromFile(Path.Combine(folder, "occl." + FileExtension.Template)).Name);
                }
                finally
                {
                    if (previous != null)
                    {
                        key.SetValue(Constants.IDA5ExecutionInfo.TemplateDownloadPath, previous);
                    }
                }
            }
        }
    }

    public class CreateTemplateRuleTests
    {
        private static string Validate(CreateTemplate form, string value, StepValueType field, string testType, string unit = null)
        {
            // Builds a stand-alone step: a label named cboType9 that carries the test type and,
            // when a unit is given, a combo box cboUnit9 with that unit selected. It then calls
            // the form's private ValidateValues, which returns the value as accepted, held to the
            // allowed range or left empty.
            Panel step = new Panel();
            Label type = new Label { Name = "cboType9", Text = testType };
            step.Controls.Add(type);
            if (unit != null)
            {
                ComboBox units = new ComboBox { Name = "cboUnit9" };
                units.Items.Add(unit);
                units.SelectedIndex = 0;
                step.Controls.Add(units);
            }
            return (string)Reflect.Call(form, "ValidateValues", value, field, type, new TextBox());
        }

        [Fact]
        public void EachTestTypeKeepsValuesInItsRanges()
        {
            using (CreateTemplate form = new CreateTemplate())
            {
                // Flow rates are held between 1 and 1500: 2000 gives 1500, 0.5 gives 1, and 20 is
                // kept.
                Assert.Equal("1500", Validate(form, "2000", StepValueType.Rate, "Flow"));
                Assert.Equal("1", Validate(form, "0.5", StepValueType.Rate, "Flow"));
                Assert.Equal("20", Validate(form, "20", StepValueType.Rate, "Flow"));
                // PCA/Dual rates stop at 375.
                Assert.Equal("375", Validate(form, "400", StepValueType.Rate, "PCA/Dual"));
                // The Occlusion limit is the same pressure in each unit: 2327 mmHg is about 45 psi
                // (2327 × 0.0193367747 ≈ 44.997) and about 310 kPa (2327 / 7.5 ≈ 310.3).
                Assert.Equal("2327", Validate(form, "3000", StepValueType.VolumePressure, "Occlusion", "mmHg"));
                Assert.Equal("45", Validate(form, "50", StepValueType.VolumePressure, "Occlusion", "psi"));
                Assert.Equal("310", Validate(form, "400", StepValueType.VolumePressure, "Occlusion", "kPa"));
                // An Occlusion step takes no hours, so any hour gives an empty value, while Flow
                // accepts 99.
                Assert.Equal(string.Empty, Validate(form, "3", StepValueType.Hour, "Occlusion"));
                Assert.Equal("99", Validate(form, "99", StepValueType.Hour, "Flow"));
            }
        }

        [Fact]
        public void ChangingThePressureUnitConvertsTheValueAndAnImproperStepIsReportedByNumber()
        {
            using (CreateTemplate form = new CreateTemplate())
            {
                form.Operation = OperationMode.Add;
                form.Show();
                ComboBox unit = Reflect.Field<ComboBox>(form, "cboUnit1");
                TextBox volumePressure = Reflect.Field<TextBox>(form, "txtVolumePressure1");
                unit.SelectedValue = "psi";
                form.PreviousSelectedUnit1 = "mmHg";
                volumePressure.Text = "100";
                // The handler converts from PreviousSelectedUnit1 to the unit now selected. So 100
                // mmHg in psi is 100 × 0.0193367747 ≈ 1.93, shown with two decimals.
                Reflect.Call(form, "cboUnit1_SelectionChangeCommitted", unit, EventArgs.Empty);
                Assert.Equal("1.93", volumePressure.Text);

                unit.SelectedValue = "mmHg";
                form.PreviousSelectedUnit1 = "kPa";
                volumePressure.Text = "10";
                // 10 kPa in mmHg is 10 × 7.5 = 75.
                Reflect.Call(form, "cboUnit1_SelectionChangeCommitted", unit, EventArgs.Empty);
                Assert.Equal("75", volumePressure.Text);

                Reflect.Field<TextBox>(form, "txtRate2").Text = "5";
                // Step 2 with only a rate filled in is improper, and IsStep2Valid throws a
                // FrameworkException whose Code is the step number.
                FrameworkException improper = Assert.Throws<FrameworkException>(() => Reflect.Call(form, "IsStep2Valid"));
                Assert.Equal("2", improper.Code);
                form.Close();
            }
        }
    }

    public class UserNotePageTests
    {
        [Fact]
        public void ASavedNoteOpensAgainAndAnEmptyNoteIsSavedAsABlank()
        {
            string file = Path.Combine(TestSetup.NewFolder(), "note." + FileExtension.UserNote);
            UserNoteService.Instance.WriteToFile(file, "First\r\nSecond");
            // A note written to file reads back with its CRLF line breaks.
            Assert.Equal("First\r\nSecond", UserNoteService.Instance.ReadUserNote(file).UserNoteContents);

            UserNoteService.Instance.WriteToFile(file, string.Empty);
            // An empty note is written as one space, so the file is not empty.
            Assert.Equal(" ", File.ReadAllText(file));
        }

        [Fact]
        public void AGotNoteSplitsAtCommasAndDropsOnlyTheUNMarkers()
        {
            DeviceEntity device = Device.Connected();
            string folder = TestSetup.NewFolder();
            string sent = Path.Combine(folder, "sent." + FileExtension.UserNote);
            UserNoteService.Instance.WriteToFile(sent, "Call biomed, ext 4711\r\n\r\nRUN 2 first\r\nDone");
            UserNoteService.Instance.UploadUserNote(device, sent);

            UserNoteEntity note = new UserNoteEntity { Path = Path.Combine(folder, "got." + FileExtension.UserNote) };
            UserNoteService.Instance.DownloadUserNote(device, note);
            // The got note splits each line at its commas, keeping the space after the comma, and
            // drops the blank line. RUN 2 first shows that a line containing the letters UN is
            // kept.
            Assert.Equal(new[] { "Call biomed", " ext 4711", "RUN 2 first", "Done" }, File.ReadAllLines(note.Path));
            Device.Restart();
        }
    }
}
