namespace Tests
{
    /// <summary>
    /// Runs AppConfig.SaveConfig in a process of its own ("Tests.exe saveconfig KEY VALUE"), since
    /// it edits the .config of the program that runs it.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            if(args.Length == 3 && args[0] == "saveconfig")
            {
                DevManage.AppConfig.SaveConfig(args[1], args[2]);
            }
        }
    }
}
