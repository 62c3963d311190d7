// Stand-in for Unity's Behaviour (enabled flag; OnEnable/OnDisable for scripts).
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                if (m_Enabled == value)
                {
                    return;
                }
                m_Enabled = value;
                MonoBehaviour script = this as MonoBehaviour;
                if (script == null || script.m_Destroyed || m_GameObject == null)
                {
                    return;
                }
                if (value)
                {
                    if (script.m_Awoken && m_GameObject.activeInHierarchy)
                    {
                        Engine.ActivateBehaviour(script);
                    }
                }
                else
                {
                    Engine.DisableBehaviour(script);
                }
            }
        }

    }
}
