/*
 * Adds a name to the shared key-value payload.
 */
using System;

namespace Braverex.Modules.Commands
{
	[Serializable]
	public class Status : CommandStatusValue
	{
		public string Name { get; set; }
		
		public Status(string name)
		{
			Name = name;
		}

	}
}
