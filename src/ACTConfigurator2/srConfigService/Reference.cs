namespace ACTConfigurator2.srConfigService {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BallsRatingElement", Namespace="http://schemas.datacontract.org/2004/07/ACTService2")]
    [System.SerializableAttribute()]
    public class BallsRatingElement : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BallsAfterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BallsBeforeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ResultValue_IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultViewField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BallsAfter {
            get {
                return this.BallsAfterField;
            }
            set {
                if ((this.BallsAfterField.Equals(value) != true)) {
                    this.BallsAfterField = value;
                    this.RaisePropertyChanged("BallsAfter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BallsBefore {
            get {
                return this.BallsBeforeField;
            }
            set {
                if ((this.BallsBeforeField.Equals(value) != true)) {
                    this.BallsBeforeField = value;
                    this.RaisePropertyChanged("BallsBefore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ResultValue_ID {
            get {
                return this.ResultValue_IDField;
            }
            set {
                if ((this.ResultValue_IDField.Equals(value) != true)) {
                    this.ResultValue_IDField = value;
                    this.RaisePropertyChanged("ResultValue_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultView {
            get {
                return this.ResultViewField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultViewField, value) != true)) {
                    this.ResultViewField = value;
                    this.RaisePropertyChanged("ResultView");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MyDriveInfo", Namespace="http://schemas.datacontract.org/2004/07/ACTService2")]
    [System.SerializableAttribute()]
    public class MyDriveInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.IO.DriveInfo dinfoField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dinfo_tagField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.IO.DriveInfo dinfo {
            get {
                return this.dinfoField;
            }
            set {
                if ((object.ReferenceEquals(this.dinfoField, value) != true)) {
                    this.dinfoField = value;
                    this.RaisePropertyChanged("dinfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dinfo_tag {
            get {
                return this.dinfo_tagField;
            }
            set {
                if ((object.ReferenceEquals(this.dinfo_tagField, value) != true)) {
                    this.dinfo_tagField = value;
                    this.RaisePropertyChanged("dinfo_tag");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalParams", Namespace="http://schemas.datacontract.org/2004/07/ACTService2")]
    [System.SerializableAttribute()]
    public class GlobalParams : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminPasswordField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid Config_IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTesterSelfField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProtocolDefaultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminPassword {
            get {
                return this.AdminPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminPasswordField, value) != true)) {
                    this.AdminPasswordField = value;
                    this.RaisePropertyChanged("AdminPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Config_ID {
            get {
                return this.Config_IDField;
            }
            set {
                if ((this.Config_IDField.Equals(value) != true)) {
                    this.Config_IDField = value;
                    this.RaisePropertyChanged("Config_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTesterSelf {
            get {
                return this.IsTesterSelfField;
            }
            set {
                if ((this.IsTesterSelfField.Equals(value) != true)) {
                    this.IsTesterSelfField = value;
                    this.RaisePropertyChanged("IsTesterSelf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProtocolDefault {
            get {
                return this.ProtocolDefaultField;
            }
            set {
                if ((this.ProtocolDefaultField.Equals(value) != true)) {
                    this.ProtocolDefaultField = value;
                    this.RaisePropertyChanged("ProtocolDefault");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tester", Namespace="http://schemas.datacontract.org/2004/07/ACTService2")]
    [System.SerializableAttribute()]
    public class Tester : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid Parent_IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TesterTypeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid Tester_IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Parent_ID {
            get {
                return this.Parent_IDField;
            }
            set {
                if ((this.Parent_IDField.Equals(value) != true)) {
                    this.Parent_IDField = value;
                    this.RaisePropertyChanged("Parent_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TesterType {
            get {
                return this.TesterTypeField;
            }
            set {
                if ((this.TesterTypeField.Equals(value) != true)) {
                    this.TesterTypeField = value;
                    this.RaisePropertyChanged("TesterType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Tester_ID {
            get {
                return this.Tester_IDField;
            }
            set {
                if ((this.Tester_IDField.Equals(value) != true)) {
                    this.Tester_IDField = value;
                    this.RaisePropertyChanged("Tester_ID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TesterTestData", Namespace="http://schemas.datacontract.org/2004/07/ACTService2")]
    [System.SerializableAttribute()]
    public class TesterTestData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OcenkaField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PercentCorrectField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid Result_IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TestBallsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TestDateTimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TestNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TestNumberField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid TestShadow_IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid Tester_IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimePassField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ocenka {
            get {
                return this.OcenkaField;
            }
            set {
                if ((object.ReferenceEquals(this.OcenkaField, value) != true)) {
                    this.OcenkaField = value;
                    this.RaisePropertyChanged("Ocenka");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PercentCorrect {
            get {
                return this.PercentCorrectField;
            }
            set {
                if ((object.ReferenceEquals(this.PercentCorrectField, value) != true)) {
                    this.PercentCorrectField = value;
                    this.RaisePropertyChanged("PercentCorrect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Result_ID {
            get {
                return this.Result_IDField;
            }
            set {
                if ((this.Result_IDField.Equals(value) != true)) {
                    this.Result_IDField = value;
                    this.RaisePropertyChanged("Result_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestBalls {
            get {
                return this.TestBallsField;
            }
            set {
                if ((this.TestBallsField.Equals(value) != true)) {
                    this.TestBallsField = value;
                    this.RaisePropertyChanged("TestBalls");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestDateTime {
            get {
                return this.TestDateTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TestDateTimeField, value) != true)) {
                    this.TestDateTimeField = value;
                    this.RaisePropertyChanged("TestDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestName {
            get {
                return this.TestNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TestNameField, value) != true)) {
                    this.TestNameField = value;
                    this.RaisePropertyChanged("TestName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestNumber {
            get {
                return this.TestNumberField;
            }
            set {
                if ((this.TestNumberField.Equals(value) != true)) {
                    this.TestNumberField = value;
                    this.RaisePropertyChanged("TestNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TestShadow_ID {
            get {
                return this.TestShadow_IDField;
            }
            set {
                if ((this.TestShadow_IDField.Equals(value) != true)) {
                    this.TestShadow_IDField = value;
                    this.RaisePropertyChanged("TestShadow_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Tester_ID {
            get {
                return this.Tester_IDField;
            }
            set {
                if ((this.Tester_IDField.Equals(value) != true)) {
                    this.Tester_IDField = value;
                    this.RaisePropertyChanged("Tester_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimePass {
            get {
                return this.TimePassField;
            }
            set {
                if ((object.ReferenceEquals(this.TimePassField, value) != true)) {
                    this.TimePassField = value;
                    this.RaisePropertyChanged("TimePass");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace ACTConfigurator2.srConfigService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConfigService2Client : System.ServiceModel.ClientBase<ACTConfigurator2.srConfigService.IConfigService2>, ACTConfigurator2.srConfigService.IConfigService2 {
        
        public ConfigService2Client() {
        }
        
        public ConfigService2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConfigService2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigService2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigService2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void ClearResults(string pass) {
            base.Channel.ClearResults(pass);
        }
        
        public void ClearUsersAndResults(string pass) {
            base.Channel.ClearUsersAndResults(pass);
        }
        
        public string GetShortOrgName() {
            return base.Channel.GetShortOrgName();
        }
        
        public string GetLongOrgName() {
            return base.Channel.GetLongOrgName();
        }
        
        public bool Service_CheckStartupPass(string pass) {
            return base.Channel.Service_CheckStartupPass(pass);
        }
        
        public bool Service_IsStartupPassExists() {
            return base.Channel.Service_IsStartupPassExists();
        }
        
        public string Service_GetPath() {
            return base.Channel.Service_GetPath();
        }
        
        public string Service_MakeBackupOfMain() {
            return base.Channel.Service_MakeBackupOfMain();
        }

        public int Service_ShrinkQA(string path) {
            return base.Channel.Service_ShrinkQA(path);
        }

        public System.Collections.Generic.List<ACTConfigurator2.CommonTestInfo> TestInfo_GetList() {
            return base.Channel.TestInfo_GetList();
        }
        
        public ACTConfigurator2.CommonTestInfo TestInfo_Get(System.Guid Test_ID) {
            return base.Channel.TestInfo_Get(Test_ID);
        }
        
        public ACTConfigurator2.CommonTestInfo TestInfo_GetByPath(string path) {
            return base.Channel.TestInfo_GetByPath(path);
        }
        
        public System.Guid Question_Add(System.Guid Test_ID, ACTConfigurator2.ConfigQuestion question) {
            return base.Channel.Question_Add(Test_ID, question);
        }
        
        public int Question_Del(System.Guid Test_ID, System.Guid Question_ID) {
            return base.Channel.Question_Del(Test_ID, Question_ID);
        }
        
        public int Question_Cng(System.Guid Test_ID, System.Guid Question_ID, ACTConfigurator2.ConfigQuestion question) {
            return base.Channel.Question_Cng(Test_ID, Question_ID, question);
        }
        
        public System.Guid Answer_Add(System.Guid Test_ID, System.Guid Question_ID, ACTConfigurator2.ConfigAnswer answer) {
            return base.Channel.Answer_Add(Test_ID, Question_ID, answer);
        }
        
        public int Answer_Del(System.Guid Test_ID, System.Guid Answer_ID) {
            return base.Channel.Answer_Del(Test_ID, Answer_ID);
        }
        
        public int Answer_Cng(System.Guid Test_ID, System.Guid Answer_ID, ACTConfigurator2.ConfigAnswer answer) {
            return base.Channel.Answer_Cng(Test_ID, Answer_ID, answer);
        }
        
        public void TestParams_NewTest(ACTConfigurator2.TestParams test_params) {
            base.Channel.TestParams_NewTest(test_params);
        }
        
        public int TestParams_SaveAs(string path, string new_path) {
            return base.Channel.TestParams_SaveAs(path, new_path);
        }
        
        public ACTConfigurator2.TestParams TestParams_Get(System.Guid test_ID) {
            return base.Channel.TestParams_Get(test_ID);
        }
        
        public int TestParams_Set(System.Guid test_ID, ACTConfigurator2.TestParams test_params) {
            return base.Channel.TestParams_Set(test_ID, test_params);
        }
        
        public System.Guid TestParams_Clone(System.Guid test_ID, ACTConfigurator2.TestParams test_params) {
            return base.Channel.TestParams_Clone(test_ID, test_params);
        }
        
        public System.Collections.Generic.List<ACTConfigurator2.srConfigService.MyDriveInfo> Enum_Drives() {
            return base.Channel.Enum_Drives();
        }

        public System.Collections.Generic.List<System.IO.FileInfo> Enum_FilesAndDirectories(string path) {
            return base.Channel.Enum_FilesAndDirectories(path);
        }
        
        public void TestList_Delete(System.Guid Test_ID) {
            base.Channel.TestList_Delete(Test_ID);
        }
        
        public int TestList_SetIsVisible(System.Guid Test_ID, bool isVisible) {
            return base.Channel.TestList_SetIsVisible(Test_ID, isVisible);
        }
        
        public void TestList_SetIsVisibleAll(bool isVisible) {
            base.Channel.TestList_SetIsVisibleAll(isVisible);
        }
        
        public int TestList_Add2List() {
            return base.Channel.TestList_Add2List();
        }
        
        public int TestList_SetName(System.Guid Test_ID, string Name) {
            return base.Channel.TestList_SetName(Test_ID, Name);
        }
        
        public int TestList_ChangePath(System.Guid Test_ID, string path) {
            return base.Channel.TestList_ChangePath(Test_ID, path);
        }
        
        public int TestList_Import(ACTConfigurator2.CommonTestInfo cti) {
            return base.Channel.TestList_Import(cti);
        }
        
        public int GlobalParams_Set(string pass, ACTConfigurator2.srConfigService.GlobalParams global_params) {
            return base.Channel.GlobalParams_Set(pass, global_params);
        }
        
        public ACTConfigurator2.srConfigService.GlobalParams GlobalParams_Get(string pass) {
            return base.Channel.GlobalParams_Get(pass);
        }
        
        public System.Collections.Generic.List<ACTConfigurator2.srConfigService.Tester> Tester_GetList(string FIO) {
            return base.Channel.Tester_GetList(FIO);
        }
        
        public int Tester_Add(ACTConfigurator2.srConfigService.Tester tester) {
            return base.Channel.Tester_Add(tester);
        }
        
        public int Tester_Del(System.Guid Tester_ID) {
            return base.Channel.Tester_Del(Tester_ID);
        }
        
        public int Tester_Cng(System.Guid Tester_ID, ACTConfigurator2.srConfigService.Tester tester) {
            return base.Channel.Tester_Cng(Tester_ID, tester);
        }
        
        public System.Collections.Generic.List<ACTConfigurator2.srConfigService.TesterTestData> Tester_GetTestData(System.Guid Tester_ID) {
            return base.Channel.Tester_GetTestData(Tester_ID);
        }
        
        public bool Tester_CheckName(string name, System.Guid tester_ID) {
            return base.Channel.Tester_CheckName(name, tester_ID);
        }
        
        public string GetTestNameShadow(System.Guid TestShadow_ID) {
            return base.Channel.GetTestNameShadow(TestShadow_ID);
        }
        
        public int GetTestTimeShadow(System.Guid TestShadow_ID) {
            return base.Channel.GetTestTimeShadow(TestShadow_ID);
        }

        public System.Data.DataTable ExecuteSqlDirect(string sql_text) {
            return base.Channel.ExecuteSqlDirect(sql_text);
        }
        
        public System.Collections.Generic.List<ACTConfigurator2.srConfigService.TesterTestData> GetTestList() {
            return base.Channel.GetTestList();
        }

        public void SetUseReportsRowHeightCorrection(int value) {
            base.Channel.SetUseReportsRowHeightCorrection(value);
        }

        public int GetUseReportsRowHeightCorrection() {
            return base.Channel.GetUseReportsRowHeightCorrection();
        }

        public void SetUseServerAutobackup(int value) {
            base.Channel.SetUseServerAutobackup(value);
        }

        public int GetUseServerAutobackup() {
            return base.Channel.GetUseServerAutobackup();
        }

        public void SetServerAutobackupPath(string value) {
            base.Channel.SetServerAutobackupPath(value);
        }

        public string GetServerAutobackupPath() {
            return base.Channel.GetServerAutobackupPath();
        }

        public void MakeBackupBase() {
            base.Channel.MakeBackupBase();
        }

        public void UpgradeBase() {
            base.Channel.UpgradeBase();
        }

        public bool GetShortClientMode() {
            return base.Channel.GetShortClientMode();
        }

        public void SetShortClientMode(bool value) {
            base.Channel.SetShortClientMode(value);
        }
    }
}
