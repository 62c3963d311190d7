using Braverex.Manager;
using UnityEngine;

namespace Braverex.Modules
{
	/// <summary>
	/// Marks a robot fitted with an object pusher; its body is found at "body/pusher_objects/fake_collider".
	/// </summary>
	public class ObjectPusherModule : MonoBehaviour, IModule
	{
		public void Startup(BraverexManager manager)
		{
		}

		public void Shutdown()
		{
		}

		public string GetModuleInfo()
		{
			return "Object Pusher Module";
		}

		public string GetModuleVersion()
		{
			return "1.0.0";
		}
	}
}
