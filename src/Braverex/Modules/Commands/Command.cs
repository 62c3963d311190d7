/*
 * Holds a named command with an integer id and string parameters; CreateResponse returns an empty
 * Response carrying the same id, so a reply can be matched to its command.
 */
using System;
using System.Collections.Generic;
using Braverex.Modules.Commands;
using UnityEngine;

namespace Braverex.Modules.Commands
{
	[Serializable]
	public class Command
	{
		public string Name { get; set; }

		public int Id { get; set; }

		public Dictionary<string, string> Parameters { get; set; }
		
		/// <summary>
		/// Creates a new command.
		/// </summary>
		public Command(string name, int id, Dictionary<string, string> parameters) {
			Id = id;
			Name = name;
			Parameters = parameters;
		}

		public Response CreateResponse()
		{
			return new Response(Id);
		}
	}
}
