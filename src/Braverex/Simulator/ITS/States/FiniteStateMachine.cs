/*
 * Drives one owner through FSMState objects. ChangeState exits the old state and enters the new
 * one, and Update runs the global state, if one is set, before the current one.
 */
using UnityEngine;

namespace Braverex.Simulator.ITS.States
{
    public class FiniteStateMachine<T>
    {
        private T Owner;
        private FSMState<T> CurrentState;
        private FSMState<T> PreviousState;
        private FSMState<T> GlobalState;
        
        public void Awake()
        {
            CurrentState = null;
            PreviousState = null;
            GlobalState = null;
        }

        /// <summary>
        /// Owner is set first because entering the initial state already receives it.
        /// </summary>
        public void Configure(T owner, FSMState<T> InitialState)
        {
            Owner = owner;
            ChangeState(InitialState);
        }

        // Update is called once per frame
        public void Update()
        {
            if (GlobalState != null)
            {
                GlobalState.Execute(Owner);
            }
            if (CurrentState != null)
            {
                CurrentState.Execute(Owner);
            }
        }

        public void ChangeState(FSMState<T> NewState)
        {
            // The state being left is recorded even when it is null. With two states,
            // RevertToPreviousState toggles between them, since each change records the state it
            // leaves.
            PreviousState = CurrentState;
            if (CurrentState != null)
            {
                CurrentState.Exit(Owner);
            }

            CurrentState = NewState;
            
            if (CurrentState != null)
            {
                CurrentState.Enter(Owner);
            }
        }

        public void RevertToPreviousState()
        {
            if (PreviousState != null)
                ChangeState(PreviousState);
        }
    }
}
