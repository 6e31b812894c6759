namespace ACTConfigurator2
{
    // Types of the configuration service's test editor. The results section only names them in the
    // service client's signatures and reads none of their members.
    public class CommonTestInfo
    {
    }

    public class ConfigQuestion
    {
    }

    public class ConfigAnswer
    {
    }

    public class TestParams
    {
    }
}
