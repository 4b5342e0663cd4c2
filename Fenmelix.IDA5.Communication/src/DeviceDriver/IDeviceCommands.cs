using System.IO.Ports;
using Fenmelix.IDA5.Entity;

namespace Fenmelix.IDA5.Communication.DeviceDriver
{
    /// <summary>
    /// 下位机设备命令接口
    /// </summary>
    public interface IDeviceCommands
    {
        #region Device Identification
        //DeviceIdent命令
        bool IdentifyDevice();
        //GetSerialNumber命令
        DeviceEntity GetSerialNumber();
        #endregion

        #region Stored Record Management

        //设备管理
        //获取记录数量
        int GetTotalNumberOfRecords();
        //获取记录基本信息
        RecordEntity GetRecordBasicInformation(int intRecordNo);
        //获取记录
        RecordEntity GetRecord(int intRecordNo);
        //删除记录
        string DeleteRecord(int intRecordNo);
        //删除全部记录
        string DeleteAllRecord();
        //结束连接
        bool Disconnect();
        //获取模板数量
        int GetTotalNumberOfTemplates();
        //获取模板基本信息
        TemplateEntity GetTemplateBasicInformation(int intRecordNo);
        //获取模板
        TemplateEntity GetTemplate(int intTemplateNo);
        //上传模板
        string UploadTemplate(TemplateEntity uploadTemplate);

        //获取设备中备注内容
        UserNoteEntity GetUserNoteFromDevice();
        //向设备发送备注
        UserNoteEntity SendUserNoteToDevice(string strUserNoteContent);

        #endregion

        #region Report Management
        //获取检测报告的备注
        UserNoteEntity GetReportHead();

        //设置检测报告的备注，将检测报告备注设置到设备上
        bool SetReportHead(DeviceEntity device, UserNoteEntity reportHeaders);
        #endregion
    }
}
