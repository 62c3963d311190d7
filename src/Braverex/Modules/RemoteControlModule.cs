/*
 * Accepts remote commands into a thread-safe queue, rate-limits them, and runs at most one per
 * FixedUpdate call through an executor looked up by command name. QueueCommand is the producer: it
 * tracks the incoming rate, warns the user above the soft rate and drops commands once the queue
 * passes its cap. FixedUpdate is the consumer: it waits until the hard-rate delay has passed,
 * takes one command and calls its executor with this module. SetFrequencyMode swaps all three
 * limits from preset tables. Connection events go to subscribed listeners, and statuses go to
 * registered proxies. Start must run before any logging, because it fetches the manager that every
 * log call uses.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Braverex.Manager;
using Braverex.Modules.Commands;
using UnityEngine;
using System;
using System.Linq;
using System.Threading;
using Braverex.Simulator.UI;


namespace Braverex.Modules
{
    /// <summary>
    /// Remote Control Module for BraverexSIM containing a command queue processor.
    /// </summary>
    public class RemoteControlModule : MonoBehaviour, IRemoteControlModule, IModule
    {

        /// <summary>
        /// Fetched in Start from the framework component on the same GameObject; every log call
        /// goes through it.
        /// </summary>
        private BraverexManager _braverexManager;
        private static string TAG = "RemoteControlModule";

        /// <summary>
        /// Receive connection and disconnection events; being a set, subscribing the same listener
        /// twice has no extra effect.
        /// </summary>
        private HashSet<IRemoteListener> _listeners = new HashSet<IRemoteListener>();
        /// <summary>
        /// Every registered proxy is sent each status passed to PostStatus.
        /// </summary>
        private HashSet<IRemoteControlProxy> _remoteControlProxies = new HashSet<IRemoteControlProxy>();


        //Frequency Configuration
        public int HardQueueCap = _NORMAL_QUEUE_CAP;
        /// <summary>
        /// Converted into _hardCommandDelay; if this is changed directly, the delay keeps its old
        /// value until Startup or SetFrequencyMode runs.
        /// </summary>
        public int HardCommandsPerSecond = _NORMAL_HARD_COMMAND_PER_SEC;
        /// <summary>
        /// Exceeding this rate only shows a warning; nothing is dropped because of it.
        /// </summary>
        public int SoftCommandsPerSecond = _NORMAL_SOFT_COMMAND_PER_SEC;
        public DisplayMessageManager MessageManager;

        //Frequency settings
        private static int _LOW_QUEUE_CAP = 30;
        /// <summary>
        /// Queue-cap presets chosen by SetFrequencyMode.
        /// </summary>
        private static int _NORMAL_QUEUE_CAP = 50;
        private static int _HIGH_QUEUE_CAP = 75;
        private static int _MAX_QUEUE_CAP = 500;

        /// <summary>
        /// Soft-rate presets; each is below the hard rate of the same mode.
        /// </summary>
        private static int _LOW_SOFT_COMMAND_PER_SEC = 5;
        private static int _NORMAL_SOFT_COMMAND_PER_SEC = 10;
        private static int _HIGH_SOFT_COMMAND_PER_SEC = 50;
        private static int _MAX_SOFT_COMMAND_PER_SEC = 500;

        /// <summary>
        /// Hard-rate presets; a mode pairs the same-named cap, soft and hard values.
        /// </summary>
        private static int _LOW_HARD_COMMAND_PER_SEC = 20;
        private static int _NORMAL_HARD_COMMAND_PER_SEC = 30;
        private static int _HIGH_HARD_COMMAND_PER_SEC = 100;
        private static int _MAX_HARD_COMMAND_PER_SEC = 1000;

        /// <summary>
        /// While true, FixedUpdate takes nothing and QueueCommand drops incoming commands without
        /// notice.
        /// </summary>
        public bool queueIsPaused = false;

        public string currentCommand = "";
        public int commandQueueSize = 0;

        /// <summary>
        /// A BlockingCollection, so socket threads can add commands while FixedUpdate takes them on
        /// the main thread.
        /// </summary>
        private BlockingCollection<Command> _commands = new BlockingCollection<Command>();
        /// <summary>
        /// Maps a command name to its handler; names are exact, case-sensitive dictionary keys.
        /// </summary>
        private Dictionary<string, ExecuteCommand> _commandsExecutors = new Dictionary<string, ExecuteCommand>();
        private object _lockCommandsExecutors = new object();
        private string _password = "";
        
        
        //times 
        private float _hardCommandDelay;
        /// <summary>
        /// Seconds since the last command ran; Startup seeds it with the delay so the first queued
        /// command runs straight away.
        /// </summary>
        private float _lastCommandTime = 0;
        /// <summary>
        /// A running clock in frame time, used as the timestamp of each received command.
        /// </summary>
        private float _lastReceivedCommandTime = 0;
        
        //Rolling Averages
        private int _commandAvgSpan = 50;
        public float AvgCommandsPerSecondIn = 0;
        /// <summary>
        /// Holds at most _commandAvgSpan entries once trimmed in QueueCommand.
        /// </summary>
        private List<float> _commandTimestamps = new List<float>();
        /// <summary>
        /// Average seconds between received commands; stays 0 until the window first fills.
        /// </summary>
        private float _avgCommandTime = 0;
        
        public FrequencyMode MessageFrequency;


        /// <summary>
        /// Runs at most one command per call, and only when the queue is non-empty, not paused and
        /// at least _hardCommandDelay seconds have passed since the last one.
        /// </summary>
        public void FixedUpdate()
        {
            commandQueueSize = _commands.Count;
            if (_commands.Count > 0 && !queueIsPaused && _lastCommandTime >= _hardCommandDelay)
            {

                // Count was checked just above, so this does not wait for a new item in normal
                // use.
                var command = _commands.Take();
                currentCommand = command.Name;
                ExecuteCommand commandToExecute = null;
                try
                {
                    // A null name throws here and is logged; an unknown name returns null after
                    // GetCommandExecutor logs it.
                    commandToExecute = GetCommandExecutor(command.Name);
                }
                catch (Exception e)
                {
                    _braverexManager.LogError(TAG,
                        string.Format("Error processing command. Failed to get command"), e);
                }

                if (commandToExecute == null)
                {
                    _braverexManager.Log(TAG,
                        string.Format("Error processing command. Not found ICommandExecutor to process Command[id={0}, name={1}]",
                            command.Id, command.Name));
                }

                try
                {
                    // The executor receives this module so it can post statuses or change settings
                    // as it runs.
                    commandToExecute(command, this);
                }
                catch (Exception e)
                {
                    _braverexManager.LogError(TAG,
                        string.Format("Error processing command [id={0}, name={1}]", command.Id, command.Name), e);
                }
                // Restarting the timer here spaces commands by the hard delay, measured from the
                // moment the previous one ran.
                _lastCommandTime = 0;

            }
            // Both timers advance on every call, whether or not a command ran.
            _lastCommandTime += Time.deltaTime;
            _lastReceivedCommandTime += Time.deltaTime;
        }

        public void SetQueuePaused(bool state)
        {
            queueIsPaused = state;
        }

        /// <summary>
        /// Discards every queued command without running it; the pause flag is left as it was.
        /// </summary>
        public void ClearCommandsQueue()
        {
            while (_commands.TryTake(out var command)) ;
        }

        public string GetModuleInfo()
        {
            return "Remote Control Module";
        }

        public string GetModuleVersion()
        {
            return "0.3.1";
        }

        public string GetPassword()
        {
            return _password;
        }

        public void NotifyConnection(int connNumber)
        {
            foreach (var p in _listeners)
            {
                p.OnConnection(connNumber);
            }
        }

        public void NotifyDisconnection(int connNumber)
        {
            foreach (var p in _listeners)
            {
                p.OnDisconnection(connNumber);
            }
        }

        public void PostResponse(Response response)
        {
        }

        /// <summary>
        /// A null status is ignored; otherwise each registered proxy, such as the WebSocket module,
        /// gets it.
        /// </summary>
        public void PostStatus(Status status)
        {
            if (status == null)
            {
                return;
            }

            foreach (var proxy in _remoteControlProxies)
            {
                proxy.NotifyStatus(status);
            }
        }

        public void RegisterRemoteControlProxy(IRemoteControlProxy proxy)
        {
            _remoteControlProxies.Add(proxy);
        }

        public void SetPassword(string password)
        {
            _password = password;
        }

        public void Shutdown()
        {
        }

        /// <summary>
        /// Registers a KEEP-ALIVE handler that does nothing, so keep-alive messages are consumed
        /// without error. A second call would throw, because that name is already in the
        /// dictionary.
        /// </summary>
        public void Startup(BraverexManager manager)
        {
            RegisterCommand("KEEP-ALIVE", delegate(Command command, IRemoteControlModule module) { return; });
            // For example, 30 commands per second gives a delay of 1/30 ≈ 0.033 s.
            _hardCommandDelay = 1f / HardCommandsPerSecond;
            _lastCommandTime = _hardCommandDelay;
            commandQueueSize = HardCommandsPerSecond;
        }
        /// <summary>
        /// Finds the display manager on the UI controller's GameObject when one exists; without it,
        /// the rate and queue warnings are skipped.
        /// </summary>
        public void Start()
        {
            var rfw = GetComponent<BraverexFramework>();
            _braverexManager = rfw.GetBraverexManager();
            MessageManager = null;
            if (rfw.GetUIController() != null)
            {
                MessageManager = rfw.GetUIController().gameObject.GetComponent<DisplayMessageManager>();
            }
            Startup(_braverexManager);
        }
        
        public void Suscribe(IRemoteListener listener)
        {
            _listeners.Add(listener);
        }

        public void UnregisterRemoteControlProxy(IRemoteControlProxy proxy)
        {
            _remoteControlProxies.Remove(proxy);
        }

        public void Unsuscribe(IRemoteListener listener)
        {
            _listeners.Remove(listener);
        }


        /**
     * @brief Register a command interpreter.
     */
        public void RegisterCommand(string commandName, ExecuteCommand commandExecution)
        {
            // Unlike RegisterCommandExecutor, this takes no lock and checks no nulls;
            // Dictionary.Add throws ArgumentException if the name is already registered.
            _commandsExecutors.Add(commandName, commandExecution);
        }

        //Helper
        private ExecuteCommand GetCommandExecutor(string commandExecutorName)
        {
            // The exception is caught and logged by FixedUpdate.
            if (commandExecutorName == null)
            {
                throw new NullReferenceException("The parameter command can not be null");
            }

            lock (_lockCommandsExecutors)
            {
                try
                {
                    // An unknown name makes the indexer throw; that is logged and turned into a
                    // null return.
                    return _commandsExecutors[commandExecutorName];
                }
                catch (KeyNotFoundException e)
                {
                    _braverexManager.LogError(TAG, "Command " + commandExecutorName + " is not registered", e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Locked variant that rejects null names and executors; a duplicate name still throws from
        /// Add.
        /// </summary>
        public void RegisterCommandExecutor(string commandName, ExecuteCommand commandExecutor)
        {
            if (commandName == null)
            {
                throw new NullReferenceException("The parameter command can not be null");
            }

            if (commandExecutor == null)
            {
                throw new NullReferenceException("The parameter commandExecutor can not be null");
            }

            lock (_lockCommandsExecutors)
            {
                _commandsExecutors.Add(commandName, commandExecutor);
            }
        }

        public void QueueCommand(Command command)
        {
            if (command == null)
            {
                throw new NullReferenceException("The parameter command can not be null");
            }

            // Commands that arrive while paused are dropped, not held for later.
            if (!queueIsPaused)
            {
                try
                {
                    // Stamps the command with frame time, not wall-clock time.
                    _commandTimestamps.Add(_lastReceivedCommandTime);
                    if (_commandTimestamps.Count >= _commandAvgSpan)
                    {
                        // Keeps only the last 50 stamps; for example, 50 stamps spanning 2.5 s
                        // give 2.5/50 = 0.05 s per command, so 20 per second.
                        _commandTimestamps = _commandTimestamps.Skip(Math.Max(0, _commandTimestamps.Count - _commandAvgSpan)).ToList();
                        var timeSpan = TimeSpan.FromSeconds(_commandTimestamps.Last() - _commandTimestamps.First());
                        _avgCommandTime = (float)timeSpan.TotalSeconds / _commandAvgSpan;
                    }

                    if (_avgCommandTime > 0)
                    {
                        AvgCommandsPerSecondIn = 1f / _avgCommandTime;
                    }

                    // With the NORMAL preset, a measured 20 per second reaches the soft limit of
                    // 10, and the user gets a two-second warning for each further command.
                    if (AvgCommandsPerSecondIn >= SoftCommandsPerSecond && MessageManager != null)
                        MessageManager.QueueMessage("You are sending too many messages, please slow down", DisplayMessageManager.MessageIcon.WARNING, 2);

                    // The test is <=, so with a cap of 50 a 51st command is still accepted when 50
                    // are waiting.
                    if (_commands.Count <= HardQueueCap)
                    {
                        _commands.Add(command);
                    }
                    else if (MessageManager !=  null)
                    {
                        MessageManager.QueueMessage("Command Queue is full, command " + command.Name + " wasn't added", DisplayMessageManager.MessageIcon.ERROR, 2);
                    }
                }
                catch (ThreadInterruptedException e)
                {
                    // An interruption while adding is rethrown to the caller wrapped in a
                    // SystemException.
                    throw new SystemException(
                        string.Format("The command can not be added to the CommandQueueProcessor."), e);
                }
            }
        }

        public void SetFrequencyMode(FrequencyMode freq)
        {
            MessageFrequency = freq;
            switch(freq)
            {
                case FrequencyMode.LOW:
                    HardQueueCap = _LOW_QUEUE_CAP;
                    SoftCommandsPerSecond = _LOW_SOFT_COMMAND_PER_SEC;
                    HardCommandsPerSecond = _LOW_HARD_COMMAND_PER_SEC;
                    break;
                case FrequencyMode.NORMAL:
                    HardQueueCap = _NORMAL_QUEUE_CAP;
                    SoftCommandsPerSecond = _NORMAL_SOFT_COMMAND_PER_SEC;
                    HardCommandsPerSecond = _NORMAL_HARD_COMMAND_PER_SEC;
                    break;
                case FrequencyMode.HIGH:
                    HardQueueCap = _HIGH_QUEUE_CAP;
                    SoftCommandsPerSecond = _HIGH_SOFT_COMMAND_PER_SEC;
                    HardCommandsPerSecond = _HIGH_HARD_COMMAND_PER_SEC;
                    break;
                case FrequencyMode.MAX:
                    HardQueueCap = _MAX_QUEUE_CAP;
                    SoftCommandsPerSecond = _MAX_SOFT_COMMAND_PER_SEC;
                    HardCommandsPerSecond = _MAX_HARD_COMMAND_PER_SEC;
                    break;
                // int.MaxValue makes the hard delay about 4.7e-10 s, so every FixedUpdate call
                // takes a command.
                case FrequencyMode.UNLIMITED:
                    HardQueueCap = int.MaxValue;
                    SoftCommandsPerSecond = int.MaxValue;
                    HardCommandsPerSecond = int.MaxValue;
                    break;
                // An unrecognised mode falls back to the NORMAL limits.
                default:
                    HardQueueCap = _NORMAL_QUEUE_CAP;
                    SoftCommandsPerSecond = _NORMAL_SOFT_COMMAND_PER_SEC;
                    HardCommandsPerSecond = _NORMAL_HARD_COMMAND_PER_SEC;
                    break;
            }
            // For example, LOW sets 20 per second, so the delay becomes 0.05 s; the stored timer
            // is not reset.
            _hardCommandDelay = 1f / HardCommandsPerSecond;
        }

        public FrequencyMode GetFrequencyMode()
        {
            return MessageFrequency;
        }
    }
}
