/*
 * Queues commands in a BlockingCollection and runs at most one per frame in Update, looking up the
 * delegate registered under the command's name and calling it with the command and this component.
 * Executors are added through RegisterCommand or RegisterCommandExecutor, and only the latter
 * takes the lock shared with the lookup. The same component passes connection and disconnection
 * events to subscribed listeners and hands each status given to PostStatus to every registered
 * proxy. Pausing stops execution in Update, and QueueCommand drops commands instead of keeping
 * them while paused.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Braverex.Modules.Commands;
using UnityEngine;

using Braverex.Simulator.Commands;

namespace Braverex.Simulator
{
    /// <summary>
    /// Notifies subscribed listeners IRemoteSimListener about the Remote Simulator events;
    /// NotifyConnection, NotifyDisconnection and NotifyStatus.
    /// 
    /// Runs a thead to Execute Commands and Notify Status.
    /// and provides the methods to register IRemoteSimulatorProxies to send status and Commands.
    /// to the Remote Simulator Web Service. For example; the RemoteSimPusher registers as a IRemoteSimProxy.
    /// </summary>
    public class RemoteSimControl : MonoBehaviour
    {
        //Register of suscribed listeners that are notified when server status change.
        private HashSet<IRemoteSimListener> _listeners = new HashSet<IRemoteSimListener>(); 
        /// <summary>
        /// Every registered proxy receives each status passed to PostStatus, and the HashSet makes
        /// a second registration of the same proxy a no-op.
        /// </summary>
        private HashSet<IRemoteSimProxy> _remoteSimProxies = new HashSet<IRemoteSimProxy>();

        //This is the queue of commands received.
        //produced by RemoteCommands.
        //and consumed by Update;
        private BlockingCollection<Command> _commands;

        /// <summary>
        /// Maps a command name to its executor using the default string comparer, so names must
        /// match exactly, case included.
        /// </summary>
        private Dictionary<string, ExecuteSimCommand> _commandsExecutors = new Dictionary<string, ExecuteSimCommand>();
        /// <summary>
        /// Guards the lookup in GetCommandExecutor and the insert in RegisterCommandExecutor;
        /// RegisterCommand writes without taking it.
        /// </summary>
        private System.Object _lockCommandsExecutors = new System.Object();

        /// <summary>
        /// While true, Update runs nothing and QueueCommand discards new commands; commands already
        /// queued stay until unpaused or cleared.
        /// </summary>
        public bool queueIsPaused = false;

        /// <summary>
        /// Set to the name of the last command taken from the queue, even when no executor is found
        /// for it.
        /// </summary>
        public string currentCommand;
        /// <summary>
        /// Refreshed at the start of every Update, so it can lag the real count by up to a frame.
        /// </summary>
        public int commandQueueSize;

        private string _password = "REMOTE-SIM";
        private static string TAG = "RemoteSimControl";

        public RemoteSimControl()
        {
            // With no backing collection given, BlockingCollection uses a ConcurrentQueue, so
            // commands run in the order they were added.
            _commands = new BlockingCollection<Command>();
        }

        public void Update()
        {
            commandQueueSize = _commands.Count;

            // Checking Count first keeps Take from blocking the main thread on an empty queue;
            // with three commands queued they run over three successive frames.
            if (_commands.Count > 0 && !queueIsPaused)
            {
                Command command = _commands.Take();
                currentCommand = command.Name;
                ExecuteSimCommand cmdExecutor = null;
                try
                {
                    // A null name throws and is caught below, while an unregistered name comes
                    // back as null; both reach the null check and the command is dropped, since it
                    // is already taken.
                    cmdExecutor = GetCommandExecutor(command.Name);
                }
                catch (Exception e)
                {
                    Debug.LogError(TAG + ": " + string.Format("Error processing command. Failed to get command") + e);
                }
                if (cmdExecutor == null)
                {
                    Debug.Log(TAG + ": " + string.Format("Error processing command. Not found ICommandExecutor to process Command[id={0}, name={1}]", command.Id, command.Name));
                    return;
                }
                try
                {
                    // Exceptions from an executor are logged and swallowed, so later commands
                    // still run on following frames.
                    cmdExecutor(command, this);
                }
                catch (Exception e)
                {
                    Debug.LogError(TAG + ": " + string.Format("Error processing command [id={0}, name={1}]",command.Id, command.Name) + e);
                }
            }
        }

        public void SetQueuePaused(bool state)
        {
            queueIsPaused = state;
        }

        public void ClearCommandsQueue()
        {
            Command command;
            // Drains with TryTake until the queue reports empty; commands added by other threads
            // during the loop may be removed too.
            while(_commands.TryTake(out command)) { }
        }

        public string GetPassword()
        {
            return _password;
        }

        public void NotifyConnection(int connNumber)
        {
            foreach (var listener in _listeners)
            {
                listener.OnConnection(connNumber);
            }
        }

        public void NotifyDisconnection(int connNumber)
        {
            foreach (var listener in _listeners)
            {
                listener.OnDisconnection(connNumber);
            }
        }

        /// <summary>
        /// A null status is ignored; otherwise the same instance goes to each proxy in turn.
        /// </summary>
        public void PostStatus(Status status)
        {
            if (status == null)
            {
                return;
            }
            foreach (var proxy in _remoteSimProxies)
            {
                proxy.NotifyStatus(status);
            }
        }

        public void RegisterRemoteControlProxy(IRemoteSimProxy proxy)
        {
            _remoteSimProxies.Add(proxy);
        }

        public void SetPassword(string password)
        {
            _password = password;
        }

        public void Suscribe(IRemoteSimListener listener)
        {
            _listeners.Add(listener);
        }

        public void UnregisterRemoteControlProxy(IRemoteSimProxy proxy)
        {
            _remoteSimProxies.Remove(proxy);
        }

        public void Unsuscribe(IRemoteSimListener listener)
        {
            _listeners.Remove(listener);

        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a name already registered, and
        /// ArgumentNullException for a null name.
        /// </summary>
        public void RegisterCommand(string commandName, ExecuteSimCommand executor)
        {
            _commandsExecutors.Add(commandName, executor);
        }
        /// <summary>
        /// Returns null instead of throwing when the name is not registered, logging the
        /// KeyNotFoundException first.
        /// </summary>
        private ExecuteSimCommand GetCommandExecutor(string commandExecutorName)
        {
            if (commandExecutorName == null)
            {
                throw new NullReferenceException("The parameter command can not be null");
            }
            lock (_lockCommandsExecutors)
            {
                try
                {
                    return _commandsExecutors[commandExecutorName];
                }
                catch (KeyNotFoundException e)
                {
                    Debug.LogError(string.Format("{0} : Command {1} is not registered. {2}", TAG, commandExecutorName, e));
                    return null;
                }
            }
        }

        /// <summary>
        /// Rejects null name or executor up front, then inserts under the lock; a duplicate name
        /// still throws from Dictionary.Add.
        /// </summary>
        public void RegisterCommandExecutor(string commandName, ExecuteSimCommand commandExecutor)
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

        /// <summary>
        /// Null commands throw; while paused the command is dropped silently rather than deferred.
        /// </summary>
        public void QueueCommand(Command command)
        {
            if (command == null)
            {
                throw new NullReferenceException("The parameter command can not be null");
            }
            if (!queueIsPaused)
            { 
                try
                {
                    _commands.Add(command);
                    
                }
                catch (ThreadInterruptedException e)
                {
                    throw new SystemException(string.Format("The command can not be added to the CommandQueueProcessor.",
                            new object()), e);
                }
            }
        }
    }
}
