using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using BririLin.Service;
using Fenmelix.Core.Framework.Communication.Channel;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.IDA5.Entity;
using Fenmelix.IDA5.Framework.Constant;
using Fenmelix.IDA5.Framework.Service;
using Microsoft.Win32;
using Xunit;

namespace BririLin.Tests
{
    /// <summary>
    /// The analyser stand-in that stubs/with-device runs on DEVICE_PORT.
    /// </summary>
    internal static class Device
    {
        public static string Port
        {
            // Read on each access, so it follows the variable as the test host sets it.
            get { return Environment.GetEnvironmentVariable("DEVICE_PORT"); }
        }

        /// <summary>
        /// Puts the stand-in back to its start data.
        /// </summary>
        public static void Restart()
        {
            Run("DEVICE_RESTART");
        }

        public static void Stop()
        {
            Run("DEVICE_STOP");
        }

        private static void Run(string command)
        {
            // bash expands $DEVICE_RESTART or $DEVICE_STOP, so the command it runs is whatever
            // that environment variable holds. WaitForExit makes the stop or restart finish before
            // the caller queries the port again.
            using (Process process = Process.Start(new ProcessStartInfo("bash", "-c \"$" + command + "\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }

        public static DeviceEntity Connected()
        {
            return RecordService.Instance.GetConnectedDevices().Single();
        }
    }

    public class DeviceDiscoveryTests
    {
        [Fact]
        public void FindsTheStandInAloneAndNothingWithoutIt()
        {
            EntityList<DeviceEntity> devices = RecordService.Instance.GetConnectedDevices();
            DeviceEntity device = Assert.Single(devices);
            Assert.Equal("IDA-5 SN#12345", device.Name);
            Assert.Equal(Device.Port, device.ComPort);

            Device.Stop();
            try
            {
                Assert.Empty(RecordService.Instance.GetConnectedDevices());
            }
            finally
            {
                Device.Restart();
            }
        }
    }

    public class SerialChannelTests
    {
        [Fact]
        public void ConnectOnAnOpenPortLeavesItOpen()
        {
            IChannel channel = ChannelFactory.GetChannel(Device.Connected());
            try
            {
                // A second Connect on the port the first call opened must also give true.
                // Disconnect in finally closes the port for the next test.
                Assert.True(channel.Connect());
                Assert.True(channel.Connect());
            }
            finally
            {
                channel.Disconnect();
            }
        }
    }

    public class RecordDeviceTests
    {
        [Fact]
        public void ListsTheStoredRecordsAndDeletesThem()
        {
            Device.Restart();
            DeviceEntity device = Device.Connected();
            List<int> progress = new List<int>();
            // The handler collects CurrentDownloadingFile from each progress event. The event
            // belongs to the shared RecordService instance, so it is removed in finally.
            RecordService.RecordDetailsDownloadingStatusHandler handler = (sender, e) => progress.Add(e.CurrentDownloadingFile);
            RecordService.Instance.RecordDownloading += handler;
            EntityList<RecordEntity> records;
            try
            {
                records = RecordService.Instance.GetRecordList(device);
            }
            finally
            {
                RecordService.Instance.RecordDownloading -= handler;
            }

            // One event per record, numbered from 1, so three records give 1, 2, 3.
            Assert.Equal(new[] { 1, 2, 3 }, progress);
            Assert.Equal(new[] { "CN-1001", "CN-1001", "CN-2002" }, records.Select(r => r.ControlNumber));
            // TestType keeps the device's padded text, spaces included. For that reason the check
            // after the delete compares only the part before the first space.
            Assert.Equal("Occlusion       Ch 1", records[1].TestType);
            Assert.Equal("13-Dec-2026", records[2].StartDate);
            Assert.Equal("09:05:12", records[2].StartTime);

            // Deleting the middle record leaves the first and third, Flow and PCA, in their order.
            RecordService.Instance.DeleteRecord(device, records[1]);
            Assert.Equal(new[] { "Flow", "PCA" }, RecordService.Instance.GetRecordList(device).Select(r => r.TestType.Split(' ')[0]));

            RecordService.Instance.DeleteAllRecord(device);
            Assert.Empty(RecordService.Instance.GetRecordList(device));
            // Puts the deleted records back for later tests.
            Device.Restart();
        }
    }

    public class TemplateDeviceTests
    {
        [Fact]
        public void ListsDownloadsAndUploadsTemplates()
        {
            Device.Restart();
            DeviceEntity device = Device.Connected();
            EntityList<TemplateEntity> templates = TemplateService.Instance.GetTemplateList(device);
            Assert.Equal(new[] { "FlowCheck", "OcclHigh" }, templates.Select(t => t.Name));
            Assert.Equal("Routine flow", templates[0].Comment);

            string folder = TestSetup.NewFolder();
            templates[0].LocalFileName = "flow";
            // The file is written into folder under LocalFileName plus the template extension, not
            // under the template's device name.
            TemplateService.Instance.DownloadTemplate(device, templates[0], folder);
            string file = Path.Combine(folder, "flow." + FileExtension.Template);
            TemplateEntity downloaded = TemplateService.Instance.ReadFromFile(file);
            Assert.Equal("FlowCheck", downloaded.Name);
            Assert.Equal(new[] { 100.0, 25.0 }, downloaded.Steps.Select(s => s.Rate));

            File.Move(file, Path.Combine(folder, "Copied." + FileExtension.Template));
            // After the rename, the upload is listed as Copied after the two existing templates,
            // so the uploaded template takes its name from the file name.
            TemplateService.Instance.UploadTemplate(device, Path.Combine(folder, "Copied." + FileExtension.Template));
            templates = TemplateService.Instance.GetTemplateList(device);
            Assert.Equal(new[] { "FlowCheck", "OcclHigh", "Copied" }, templates.Select(t => t.Name));

            templates[2].LocalFileName = "back";
            TemplateService.Instance.DownloadTemplate(device, templates[2], folder);
            TemplateEntity back = TemplateService.Instance.ReadFromFile(Path.Combine(folder, "back." + FileExtension.Template));
            // The copy's steps come back in the device's form: upper-case type and unit, then
            // rate, volume or pressure, hours, minutes and tolerance.
            Assert.Equal(new[] { "FLOW:100:50:ML:0:30:5", "FLOW:25:10:ML:0:20:5" },
                back.Steps.Select(s => string.Join(":", s.Type, s.Rate, s.VolumePressure, s.Unit, s.Hour, s.Minute, s.Tolerance)));
            Device.Restart();
        }
    }

    public class UserNoteDeviceTests
    {
        [Fact]
        public void SetsAndReadsTheReportHead()
        {
            DeviceEntity device = Device.Connected();
            UserNoteEntity head = new UserNoteEntity { ReportHead1 = "Clinical Eng", ReportHead2 = "St. Mary", ReportHead3 = "Bench 4" };
            Assert.True(UserNoteService.Instance.SetReportHead(device, head));
            UserNoteEntity read = UserNoteService.Instance.GetReportHead(device);
            Assert.Equal(new[] { "Clinical Eng", "St. Mary", "Bench 4" }, new[] { read.ReportHead1, read.ReportHead2, read.ReportHead3 });
        }

        [Fact]
        public void SendsANoteFileAndGetsTheSameLinesBack()
        {
            DeviceEntity device = Device.Connected();
            string folder = TestSetup.NewFolder();
            string sent = Path.Combine(folder, "sent." + FileExtension.UserNote);
            UserNoteService.Instance.WriteToFile(sent, "Flush the line\r\nCalibrate weekly\r\n");
            Assert.Equal("OK", UserNoteService.Instance.UploadUserNote(device, sent).Result);

            UserNoteEntity note = new UserNoteEntity { Path = Path.Combine(folder, "got." + FileExtension.UserNote) };
            UserNoteService.Instance.DownloadUserNote(device, note);
            // The note was written with CRLF line ends. The got file holds the same two lines, and
            // UserNoteContents holds the same text, trailing CRLF included.
            Assert.Equal(new[] { "Flush the line", "Calibrate weekly" }, File.ReadAllLines(note.Path));
            Assert.Equal("Flush the line\r\nCalibrate weekly\r\n", note.UserNoteContents);
        }
    }

    public class SerialLogTests
    {
        /// <summary>
        /// Stores the monitor flag where LogService reads it. It then disposes the current instance
        /// and clears the private static _instance field, so the next LogService.Instance builds a
        /// new service that reads the flag again. Without this reset the old setting would stay in
        /// force.
        /// </summary>
        private static void ResetLogService(int monitor)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.RegistryInfo.RegistryParentKey))
            {
                key.SetValue(Constants.Logging.RegistryMonitorData, monitor);
            }
            LogService.Instance.Dispose();
            typeof(LogService).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void WritesRequestsAndResponsesWhenMonitoring()
        {
            string log = Path.Combine(Directory.GetCurrentDirectory(), Constants.Logging.FileName);
            // The log is written in the current directory. Deleting it first makes the checks see
            // only this test's lines.
            File.Delete(log);
            ResetLogService(1);
            try
            {
                RecordService.Instance.GetRecordList(Device.Connected());
            }
            finally
            {
                // Monitoring is switched off again in finally so later tests do not write to the
                // log.
                ResetLogService(0);
            }
            string text = File.ReadAllText(log);
            Assert.Contains("Request :: [RECS]", text);
            Assert.Contains("Response :: [RECS,", text);
        }
    }
}
