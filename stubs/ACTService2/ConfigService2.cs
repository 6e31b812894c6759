// Stand-in for the ACTService2 configuration service, a separate server program that is not here:
// a WCF service with only the operations that uc_результаты calls, keeping its data in SQLite.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.ServiceModel;
using Mono.Data.Sqlite;
using ACTConfigurator2.srConfigService;

namespace ACTService2
{
    [ServiceContract(Name = "IConfigService2")]
    public interface IConfigService2
    {
        [OperationContract]
        List<Tester> Tester_GetList(string FIO);

        [OperationContract]
        int Tester_Cng(Guid Tester_ID, Tester tester);

        [OperationContract]
        int Tester_Del(Guid Tester_ID);

        [OperationContract]
        List<TesterTestData> Tester_GetTestData(Guid Tester_ID);

        [OperationContract]
        List<TesterTestData> GetTestList();

        [OperationContract]
        string GetLongOrgName();

        [OperationContract]
        string GetTestNameShadow(Guid TestShadow_ID);

        [OperationContract]
        int GetTestTimeShadow(Guid TestShadow_ID);

        [OperationContract]
        DataTable ExecuteSqlDirect(string sql_text);

        [OperationContract]
        int GetUseReportsRowHeightCorrection();
    }

    public class ConfigService2 : IConfigService2
    {
        // Из App.config при запуске
        public static string database;
        public static string long_org_name;
        public static int use_reports_row_height_correction;

        private const string schema = @"
create table if not exists ast_Tester (Tester_ID text primary key, Name text, Parent_ID text, TesterType integer);
create table if not exists ast_ConfigTestShadow (TestShadow_ID text primary key, Name text, TestTime integer);
create table if not exists ast_QuestionShadow (QuestionShadow_ID text primary key, TestShadow_ID text, Name text, BallsDown integer);
create table if not exists ast_AnswerShadow (AnswerShadow_ID text primary key, QuestionShadow_ID text, TestShadow_ID text, Name text);
create table if not exists ast_Result (Result_ID text primary key, Tester_ID text, TestShadow_ID text, SNPTest text, TestNumber integer,
  DateTime text, Status text, TimePast integer, QuestionRight integer, QuestionNotRight integer, QuestionLeft integer, QuestionPass integer,
  BallsInTest integer, BallsDown integer, BallsTotal integer, Ocenka text);
create table if not exists ast_ResultContent (Result_ID text, QuestionShadow_ID text, Answer_ID text, isRight integer, isNotRight integer, isPass integer, Balls integer);";

        private const string test_data_sql = @"select r.Result_ID, r.Tester_ID, r.TestShadow_ID, cts.Name, r.TestNumber, r.DateTime, r.Status, r.TimePast,
  r.BallsTotal, r.Ocenka, r.QuestionRight, r.QuestionNotRight from ast_Result r left join ast_ConfigTestShadow cts on cts.TestShadow_ID = r.TestShadow_ID";

        // Starts the service at address over the database file, which gets its schema when it is new.
        public static ServiceHost start(string address, string database_file)
        {
            database = database_file;
            long_org_name = ConfigurationManager.AppSettings["LongOrgName"];
            use_reports_row_height_correction = int.Parse(ConfigurationManager.AppSettings["UseReportsRowHeightCorrection"]);

            using (SqliteConnection cn = connect())
            {
                command(cn, schema).ExecuteNonQuery();
            }

            ServiceHost host = new ServiceHost(typeof(ConfigService2));
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            host.AddServiceEndpoint(typeof(IConfigService2), binding, address);
            host.Open();
            return host;
        }

        private static SqliteConnection connect()
        {
            SqliteConnection cn = new SqliteConnection("Data Source=" + database + ";Version=3;");
            cn.Open();
            return cn;
        }

        // IDs are stored as upper-case GUID text.
        private static SqliteCommand command(SqliteConnection cn, string sql, params object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, cn);
            for (int i = 0; i < values.Length; i++)
            {
                object value = values[i] is Guid ? values[i].ToString().ToUpper() : values[i];
                cmd.Parameters.Add(new SqliteParameter("@p" + i, value));
            }
            return cmd;
        }

        private static int to_int(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        public List<Tester> Tester_GetList(string FIO)
        {
            List<Tester> list = new List<Tester>();
            using (SqliteConnection cn = connect())
            using (SqliteDataReader r = command(cn, "select Tester_ID, Name, Parent_ID, TesterType from ast_Tester where instr(Name, @p0) > 0", FIO ?? string.Empty).ExecuteReader())
            {
                while (r.Read())
                {
                    Tester t = new Tester();
                    t.Tester_ID = Guid.Parse(r.GetString(0));
                    t.Name = r.GetString(1);
                    t.Parent_ID = r.IsDBNull(2) ? Guid.Empty : Guid.Parse(r.GetString(2));
                    t.TesterType = to_int(r[3]);
                    list.Add(t);
                }
            }
            return list;
        }

        public int Tester_Cng(Guid Tester_ID, Tester tester)
        {
            using (SqliteConnection cn = connect())
            {
                return command(cn, "update ast_Tester set Name = @p0 where Tester_ID = @p1", tester.Name, Tester_ID).ExecuteNonQuery();
            }
        }

        // Only the tester's row goes: the results stay.
        public int Tester_Del(Guid Tester_ID)
        {
            using (SqliteConnection cn = connect())
            {
                return command(cn, "delete from ast_Tester where Tester_ID = @p0", Tester_ID).ExecuteNonQuery();
            }
        }

        public List<TesterTestData> Tester_GetTestData(Guid Tester_ID)
        {
            return test_data(test_data_sql + " where r.Tester_ID = @p0", Tester_ID);
        }

        public List<TesterTestData> GetTestList()
        {
            return test_data(test_data_sql);
        }

        private static List<TesterTestData> test_data(string sql, params object[] values)
        {
            List<TesterTestData> list = new List<TesterTestData>();
            using (SqliteConnection cn = connect())
            using (SqliteDataReader r = command(cn, sql, values).ExecuteReader())
            {
                while (r.Read())
                {
                    TesterTestData td = new TesterTestData();
                    td.Result_ID = Guid.Parse(r.GetString(0));
                    td.Tester_ID = Guid.Parse(r.GetString(1));
                    td.TestShadow_ID = Guid.Parse(r.GetString(2));
                    td.TestName = r.IsDBNull(3) ? null : r.GetString(3);
                    td.TestNumber = to_int(r[4]);
                    td.TestDateTime = r.IsDBNull(5) ? null : r.GetString(5);
                    td.Status = r.IsDBNull(6) ? null : r.GetString(6);
                    td.TimePass = Convert.ToString(r[7]);
                    td.TestBalls = to_int(r[8]);
                    td.Ocenka = Convert.ToString(r[9]);
                    int right = to_int(r[10]);
                    int answered = right + to_int(r[11]);
                    td.PercentCorrect = (answered == 0 ? 0 : right * 100 / answered).ToString();
                    list.Add(td);
                }
            }
            return list;
        }

        public string GetLongOrgName()
        {
            return long_org_name;
        }

        public string GetTestNameShadow(Guid TestShadow_ID)
        {
            using (SqliteConnection cn = connect())
            {
                return Convert.ToString(command(cn, "select Name from ast_ConfigTestShadow where TestShadow_ID = @p0", TestShadow_ID).ExecuteScalar());
            }
        }

        public int GetTestTimeShadow(Guid TestShadow_ID)
        {
            using (SqliteConnection cn = connect())
            {
                object time = command(cn, "select TestTime from ast_ConfigTestShadow where TestShadow_ID = @p0", TestShadow_ID).ExecuteScalar();
                return time == null ? 0 : to_int(time);
            }
        }

        public DataTable ExecuteSqlDirect(string sql_text)
        {
            DataTable dt = new DataTable("Result");
            using (SqliteConnection cn = connect())
            using (SqliteDataReader r = command(cn, sql_text).ExecuteReader())
            {
                dt.Load(r);
            }
            return dt;
        }

        public int GetUseReportsRowHeightCorrection()
        {
            return use_reports_row_height_correction;
        }
    }
}
