using System.IO;
using Newtonsoft.Json;

namespace Settings
{
    /// <summary>
    /// The program's settings, read from PC_Scope.settings.json beside the program: the update
    /// server's address and the folder for the auto-test reports.
    /// </summary>
    public class AppSettings
    {
        public string UpdateServer { get; set; }
        public string ReportFolder { get; set; }

        public static AppSettings Load(string path)
        {
            return JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(path));
        }
    }
}
