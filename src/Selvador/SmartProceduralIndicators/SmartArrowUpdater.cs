using Selvador.SmartProceduralIndicators;
using Selvador.SmartProceduralIndicators.SmartArrowAbilities;
using UnityEngine;

namespace Selvador.SmartProceduralIndicators
{
    /// <summary>
    /// Runs UpdateArrow every frame, so smartArrow must be assigned before the first Update.
    /// </summary>
    public class SmartArrowUpdater : MonoBehaviour
    {
        public SmartArrow smartArrow;
        // Start is called before the first frame update
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            smartArrow.UpdateArrow(true, true); 
        }
    }
}
