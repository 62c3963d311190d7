// Replacement for NWH NPhysics' NRigidbody (sub-stepped rigidbody): a component that only holds its enabled state.
using UnityEngine;

namespace NWH.NPhysics
{
    public class NRigidbody : MonoBehaviour
    {
    }
}
