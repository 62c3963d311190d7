using Braverex.Manager;
using UnityEngine;

namespace Braverex.Modules
{
	/// <summary>
	/// Marks a robot fitted with a pusher; its body is found at "body/pusher/fake_collider".
	/// </summary>
	public class PusherModule : MonoBehaviour, IModule
	{
		public void Startup(BraverexManager manager)
		{
		}

		public void Shutdown()
		{
		}

		public string GetModuleInfo()
		{
			return "Pusher Module";
		}

		public string GetModuleVersion()
		{
			return "1.0.0";
		}
	}
}
