/*
 * Defines a brightness module that is read directly or pushes values and change notices to
 * subscribers, with a settable change amount.
 */
namespace Braverex.Modules
{
	public interface IBrightnessListener {
		void OnBrightness (float value);
		void OnBrightnessChanged ();
	}
	
	public interface IBrightnessModule : IModule { 
		
		float ReadBrightnessValue ();

		void Suscribe (IBrightnessListener listener);
		
		void SetHasChangedAmount (int amount);

		void Unsuscribe (IBrightnessListener listener);
	}
}
