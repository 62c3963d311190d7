/*
 * Provides the string-to-string payload that responses and statuses share; PutContents adds a key
 * or overwrites its existing value, and Response adds the id of the command it answers.
 */
using System;

namespace Braverex.Modules.Commands
{
    public class CommandStatusValue
    {
        public System.Collections.Generic.Dictionary<string, string> Value { get; set; }

        public CommandStatusValue()
        {
            Value = new System.Collections.Generic.Dictionary<string, string>();
        }

        public void PutContents(string key, string val)
        {
	        Value[key] = val;
        }
    }

	[Serializable]
	public class Response : CommandStatusValue
	{
		public int CommandId { get; set; }
		
		public Response(int id)
		{
			CommandId = id;
		}

	}
}
