/*
 * Hosts the tutoring state machine as a Unity component. Awake creates the persisted user profile,
 * loads the texts, then starts the machine in Text1_State, and each frame Update advances it.
 * Programming-level changes go straight to the profile. UI button callbacks only raise public
 * flags, which states can read from the TaskManager they are handed.
 */
using System.Collections.Generic;
using Braverex.Simulator.ITS.States;
using Braverex.Simulator.ITS.UI;
using UnityEngine;

namespace Braverex.Simulator.ITS.Tasks
{
    [System.Serializable]
    public class TaskManager : MonoBehaviour, IITSUIListener
    {

        public List<ISubtask> subtasks;
        public List<FSMState<TaskManager>> states;
        public FSMState<TaskManager> initialState;
        public TextContainer texts;
        public TextContainer clues;

        public bool textExitButtonFlag;
        public bool clueExitButtonFlag;
        public bool trialButtonFlag;

        public ProfileData userProfile;
        
        
        public FiniteStateMachine<TaskManager> FSM;

        public void Awake()
        {
            userProfile = new ProfileData();
            // texts must be assigned before Awake runs, since its values are loaded here; clues is
            // not loaded in this method.
            texts.loadValues();
            Debug.Log("STARTING FSM");
            FSM = new FiniteStateMachine<TaskManager>();
            // Configure enters the first state immediately, so Text1_State.Enter runs during
            // Awake, before any Update.
            FSM.Configure(this, Text1_State.Instance);
        }

        public void Start()
        {
        }

        public void ChangeState(FSMState<TaskManager> e)
        {
            FSM.ChangeState(e);
        }

        public void Update()
        {
            FSM.Update();
        }

        public void IncreaseProgrammingLevel()
        {
            userProfile.IncreaseProgrammingLevel();
        }

        public void DecreaseProgrammingLevel()
        {
            userProfile.DecreaseProgrammingLevel();
        }

        public void showText(string text)
        {
            
        }

        public void showClue(string clue)
        {
            
        }

        public void disableTextCanvas()
        {
            
        }

        public void enableTextCanvas()
        {
            
        }

        private void OnTaskCompleted()
        {
            
        }

        public void OnTextExitBTN()
        {
            // These flags are set to true here and never cleared by this class.
            textExitButtonFlag = true;
        }

        public void OnClueExitBTN()
        {
            clueExitButtonFlag = true;
        }

        public void OnStartEndTrialBTN()
        {
            trialButtonFlag = true;
        }
    }
}
