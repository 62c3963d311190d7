using System;
using System.Collections.Generic;
using Braverex.Modules.Commands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Braverex.Utils
{
    /// <summary>
    /// Wire format of the remote sockets: a command is {"name":…,"id":…,"parameters":{…}}, read
    /// case-insensitively; statuses and responses are the serialized objects.
    /// </summary>
    public static class JsonConverter
    {
        public static Command JsonToCommand(string json)
        {
            JObject obj = JObject.Parse(json);
            Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (Field(obj, "parameters") is JObject jParameters)
            {
                foreach (JProperty parameter in jParameters.Properties())
                {
                    // Values that are not strings (numbers, objects) are kept as their JSON text.
                    parameters[parameter.Name] = parameter.Value.Type == JTokenType.String
                        ? (string)parameter.Value
                        : parameter.Value.ToString(Formatting.None);
                }
            }
            JToken id = Field(obj, "id");
            return new Command((string)Field(obj, "name"), id == null ? 0 : id.Value<int>(), parameters);
        }

        public static string StatusToJson(Status status)
        {
            return JsonConvert.SerializeObject(status);
        }

        public static string ResponseToJson(Response response)
        {
            return JsonConvert.SerializeObject(response);
        }

        private static JToken Field(JObject obj, string name)
        {
            return obj.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
