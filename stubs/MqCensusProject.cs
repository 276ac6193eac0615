// Stand-in for a project on the census records server: its records are <projectName>.json in the CENSUS_DATA folder.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace MqCenCore
{
    public class MqCensusProject
    {
        private readonly string _path;

        public MqCensusProject(string projectName)
        {
            this._path = Path.Combine(Environment.GetEnvironmentVariable("CENSUS_DATA"), projectName + ".json");
            if (!File.Exists(this._path))
            {
                throw new FileNotFoundException("Project " + projectName + " does not exist.");
            }
            this.Records = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(File.ReadAllText(this._path));
        }

        public List<Dictionary<string, object>> Records { get; }

        public void Save()
        {
            File.WriteAllText(this._path, JsonConvert.SerializeObject(this.Records));
        }
    }
}
