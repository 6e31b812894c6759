using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace ACTConfigurator2.srConfigService
{
    [ServiceContract(ConfigurationName = "srConfigService.IConfigService2")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IConfigService2
    {
        [OperationContract(Action = "http://tempuri.org/IConfigService2/ClearResults", ReplyAction = "http://tempuri.org/IConfigService2/ClearResultsResponse")]
        void ClearResults(string pass);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/ClearUsersAndResults", ReplyAction = "http://tempuri.org/IConfigService2/ClearUsersAndResultsResponse")]
        void ClearUsersAndResults(string pass);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetShortOrgName", ReplyAction = "http://tempuri.org/IConfigService2/GetShortOrgNameResponse")]
        string GetShortOrgName();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetLongOrgName", ReplyAction = "http://tempuri.org/IConfigService2/GetLongOrgNameResponse")]
        string GetLongOrgName();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Service_CheckStartupPass", ReplyAction = "http://tempuri.org/IConfigService2/Service_CheckStartupPassResponse")]
        bool Service_CheckStartupPass(string pass);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Service_IsStartupPassExists", ReplyAction = "http://tempuri.org/IConfigService2/Service_IsStartupPassExistsResponse")]
        bool Service_IsStartupPassExists();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Service_GetPath", ReplyAction = "http://tempuri.org/IConfigService2/Service_GetPathResponse")]
        string Service_GetPath();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Service_MakeBackupOfMain", ReplyAction = "http://tempuri.org/IConfigService2/Service_MakeBackupOfMainResponse")]
        string Service_MakeBackupOfMain();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Service_ShrinkQA", ReplyAction = "http://tempuri.org/IConfigService2/Service_ShrinkQAResponse")]
        int Service_ShrinkQA(string path);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestInfo_GetList", ReplyAction = "http://tempuri.org/IConfigService2/TestInfo_GetListResponse")]
        List<CommonTestInfo> TestInfo_GetList();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestInfo_Get", ReplyAction = "http://tempuri.org/IConfigService2/TestInfo_GetResponse")]
        CommonTestInfo TestInfo_Get(Guid Test_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestInfo_GetByPath", ReplyAction = "http://tempuri.org/IConfigService2/TestInfo_GetByPathResponse")]
        CommonTestInfo TestInfo_GetByPath(string path);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Question_Add", ReplyAction = "http://tempuri.org/IConfigService2/Question_AddResponse")]
        Guid Question_Add(Guid Test_ID, ConfigQuestion question);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Question_Del", ReplyAction = "http://tempuri.org/IConfigService2/Question_DelResponse")]
        int Question_Del(Guid Test_ID, Guid Question_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Question_Cng", ReplyAction = "http://tempuri.org/IConfigService2/Question_CngResponse")]
        int Question_Cng(Guid Test_ID, Guid Question_ID, ConfigQuestion question);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Answer_Add", ReplyAction = "http://tempuri.org/IConfigService2/Answer_AddResponse")]
        Guid Answer_Add(Guid Test_ID, Guid Question_ID, ConfigAnswer answer);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Answer_Del", ReplyAction = "http://tempuri.org/IConfigService2/Answer_DelResponse")]
        int Answer_Del(Guid Test_ID, Guid Answer_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Answer_Cng", ReplyAction = "http://tempuri.org/IConfigService2/Answer_CngResponse")]
        int Answer_Cng(Guid Test_ID, Guid Answer_ID, ConfigAnswer answer);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestParams_NewTest", ReplyAction = "http://tempuri.org/IConfigService2/TestParams_NewTestResponse")]
        void TestParams_NewTest(TestParams test_params);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestParams_SaveAs", ReplyAction = "http://tempuri.org/IConfigService2/TestParams_SaveAsResponse")]
        int TestParams_SaveAs(string path, string new_path);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestParams_Get", ReplyAction = "http://tempuri.org/IConfigService2/TestParams_GetResponse")]
        TestParams TestParams_Get(Guid test_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestParams_Set", ReplyAction = "http://tempuri.org/IConfigService2/TestParams_SetResponse")]
        int TestParams_Set(Guid test_ID, TestParams test_params);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestParams_Clone", ReplyAction = "http://tempuri.org/IConfigService2/TestParams_CloneResponse")]
        Guid TestParams_Clone(Guid test_ID, TestParams test_params);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Enum_Drives", ReplyAction = "http://tempuri.org/IConfigService2/Enum_DrivesResponse")]
        List<MyDriveInfo> Enum_Drives();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Enum_FilesAndDirectories", ReplyAction = "http://tempuri.org/IConfigService2/Enum_FilesAndDirectoriesResponse")]
        List<FileInfo> Enum_FilesAndDirectories(string path);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_Delete", ReplyAction = "http://tempuri.org/IConfigService2/TestList_DeleteResponse")]
        void TestList_Delete(Guid Test_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_SetIsVisible", ReplyAction = "http://tempuri.org/IConfigService2/TestList_SetIsVisibleResponse")]
        int TestList_SetIsVisible(Guid Test_ID, bool isVisible);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_SetIsVisibleAll", ReplyAction = "http://tempuri.org/IConfigService2/TestList_SetIsVisibleAllResponse")]
        void TestList_SetIsVisibleAll(bool isVisible);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_Add2List", ReplyAction = "http://tempuri.org/IConfigService2/TestList_Add2ListResponse")]
        int TestList_Add2List();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_SetName", ReplyAction = "http://tempuri.org/IConfigService2/TestList_SetNameResponse")]
        int TestList_SetName(Guid Test_ID, string Name);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_ChangePath", ReplyAction = "http://tempuri.org/IConfigService2/TestList_ChangePathResponse")]
        int TestList_ChangePath(Guid Test_ID, string path);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/TestList_Import", ReplyAction = "http://tempuri.org/IConfigService2/TestList_ImportResponse")]
        int TestList_Import(CommonTestInfo cti);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GlobalParams_Set", ReplyAction = "http://tempuri.org/IConfigService2/GlobalParams_SetResponse")]
        int GlobalParams_Set(string pass, GlobalParams global_params);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GlobalParams_Get", ReplyAction = "http://tempuri.org/IConfigService2/GlobalParams_GetResponse")]
        GlobalParams GlobalParams_Get(string pass);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Tester_GetList", ReplyAction = "http://tempuri.org/IConfigService2/Tester_GetListResponse")]
        List<Tester> Tester_GetList(string FIO);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Tester_Add", ReplyAction = "http://tempuri.org/IConfigService2/Tester_AddResponse")]
        int Tester_Add(Tester tester);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Tester_Del", ReplyAction = "http://tempuri.org/IConfigService2/Tester_DelResponse")]
        int Tester_Del(Guid Tester_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Tester_Cng", ReplyAction = "http://tempuri.org/IConfigService2/Tester_CngResponse")]
        int Tester_Cng(Guid Tester_ID, Tester tester);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Tester_GetTestData", ReplyAction = "http://tempuri.org/IConfigService2/Tester_GetTestDataResponse")]
        List<TesterTestData> Tester_GetTestData(Guid Tester_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/Tester_CheckName", ReplyAction = "http://tempuri.org/IConfigService2/Tester_CheckNameResponse")]
        bool Tester_CheckName(string name, Guid tester_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetTestNameShadow", ReplyAction = "http://tempuri.org/IConfigService2/GetTestNameShadowResponse")]
        string GetTestNameShadow(Guid TestShadow_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetTestTimeShadow", ReplyAction = "http://tempuri.org/IConfigService2/GetTestTimeShadowResponse")]
        int GetTestTimeShadow(Guid TestShadow_ID);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/ExecuteSqlDirect", ReplyAction = "http://tempuri.org/IConfigService2/ExecuteSqlDirectResponse")]
        System.Data.DataTable ExecuteSqlDirect(string sql_text);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetTestList", ReplyAction = "http://tempuri.org/IConfigService2/GetTestListResponse")]
        List<TesterTestData> GetTestList();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/SetUseReportsRowHeightCorrection", ReplyAction = "http://tempuri.org/IConfigService2/SetUseReportsRowHeightCorrectionResponse")]
        void SetUseReportsRowHeightCorrection(int value);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetUseReportsRowHeightCorrection", ReplyAction = "http://tempuri.org/IConfigService2/GetUseReportsRowHeightCorrectionResponse")]
        int GetUseReportsRowHeightCorrection();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/SetUseServerAutobackup", ReplyAction = "http://tempuri.org/IConfigService2/SetUseServerAutobackupResponse")]
        void SetUseServerAutobackup(int value);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetUseServerAutobackup", ReplyAction = "http://tempuri.org/IConfigService2/GetUseServerAutobackupResponse")]
        int GetUseServerAutobackup();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/SetServerAutobackupPath", ReplyAction = "http://tempuri.org/IConfigService2/SetServerAutobackupPathResponse")]
        void SetServerAutobackupPath(string value);

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetServerAutobackupPath", ReplyAction = "http://tempuri.org/IConfigService2/GetServerAutobackupPathResponse")]
        string GetServerAutobackupPath();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/MakeBackupBase", ReplyAction = "http://tempuri.org/IConfigService2/MakeBackupBaseResponse")]
        void MakeBackupBase();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/UpgradeBase", ReplyAction = "http://tempuri.org/IConfigService2/UpgradeBaseResponse")]
        void UpgradeBase();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/GetShortClientMode", ReplyAction = "http://tempuri.org/IConfigService2/GetShortClientModeResponse")]
        bool GetShortClientMode();

        [OperationContract(Action = "http://tempuri.org/IConfigService2/SetShortClientMode", ReplyAction = "http://tempuri.org/IConfigService2/SetShortClientModeResponse")]
        void SetShortClientMode(bool value);
    }
}
