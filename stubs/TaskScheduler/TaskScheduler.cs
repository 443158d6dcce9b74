// Stand-in for the COM interop of Windows' Task Scheduler 2.0 (taskschd.dll, namespace TaskScheduler).
// The Task Scheduler is a Windows service and there is no COM on this host, so this declares only the
// types and members that EVNODOR calls, and TaskSchedulerClass refuses at construction with
// REGDB_E_CLASSNOTREG, as Windows does where the Task Scheduler class is not registered.
using System.Runtime.InteropServices;

namespace TaskScheduler
{
    public enum _TASK_CREATION
    {
        TASK_CREATE_OR_UPDATE = 6
    }

    public enum _TASK_LOGON_TYPE
    {
        TASK_LOGON_NONE = 0,
        TASK_LOGON_INTERACTIVE_TOKEN = 3
    }

    public enum _TASK_ACTION_TYPE
    {
        TASK_ACTION_EXEC = 0
    }

    public enum _TASK_TRIGGER_TYPE2
    {
        TASK_TRIGGER_LOGON = 9
    }

    public enum _TASK_RUNLEVEL
    {
        TASK_RUNLEVEL_LUA = 0
    }

    public enum _TASK_INSTANCES_POLICY
    {
        TASK_INSTANCES_IGNORE_NEW = 2
    }

    public class TaskSchedulerClass
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public TaskSchedulerClass()
        {
            throw new COMException("Class not registered: the Task Scheduler is not available on this system.", REGDB_E_CLASSNOTREG);
        }

        /// <summary>
        /// Does nothing in this stub; the real Connect connects to the Task Scheduler service.
        /// </summary>
        public void Connect(object serverName, object user, object domain, object password) { }

        /// <summary>
        /// Returns null here, while the real GetFolder returns the folder object.
        /// </summary>
        public ITaskFolder GetFolder(string path) { return null; }

        /// <summary>
        /// Returns null here, while the real NewTask returns a new, empty task definition.
        /// </summary>
        public ITaskDefinition NewTask(uint flags) { return null; }
    }

    public interface ITaskFolder
    {
        IRegisteredTask GetTask(string path);
        void DeleteTask(string name, int flags);
        IRegisteredTask RegisterTaskDefinition(string path, ITaskDefinition pDefinition, int flags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl);
    }

    public interface IRegisteredTask
    {
        ITaskDefinition Definition { get; }
    }

    public interface ITaskDefinition
    {
        IRegistrationInfo RegistrationInfo { get; }
        IActionCollection Actions { get; }
        ITriggerCollection Triggers { get; }
        ITaskSettings Settings { get; }
        IPrincipal Principal { get; }
    }

    public interface IRegistrationInfo
    {
        string Author { get; set; }
        string Description { get; set; }
        string URI { get; set; }
        string Documentation { get; set; }
        string Date { get; set; }
        string Version { get; set; }
    }

    public interface IAction
    {
    }

    public interface IActionCollection
    {
        int Count { get; }
        IAction this[int index] { get; }
        IAction Create(_TASK_ACTION_TYPE type);
    }

    public interface IExecAction : IAction
    {
        string Path { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
    }

    public interface ITrigger
    {
    }

    public interface ITriggerCollection
    {
        ITrigger Create(_TASK_TRIGGER_TYPE2 type);
    }

    public interface ILogonTrigger : ITrigger
    {
        bool Enabled { get; set; }
        string UserId { get; set; }
    }

    public interface ITaskSettings
    {
        bool Hidden { get; set; }
        IIdleSettings IdleSettings { get; }
        bool RunOnlyIfIdle { get; set; }
        bool DisallowStartIfOnBatteries { get; set; }
        bool StopIfGoingOnBatteries { get; set; }
        bool WakeToRun { get; set; }
        bool RunOnlyIfNetworkAvailable { get; set; }
        _TASK_INSTANCES_POLICY MultipleInstances { get; set; }
        bool AllowHardTerminate { get; set; }
        bool StartWhenAvailable { get; set; }
        bool AllowDemandStart { get; set; }
        bool Enabled { get; set; }
        string ExecutionTimeLimit { get; set; }
        int Priority { get; set; }
    }

    public interface IIdleSettings
    {
        bool StopOnIdleEnd { get; set; }
        bool RestartOnIdle { get; set; }
    }

    public interface IPrincipal
    {
        string UserId { get; set; }
        _TASK_LOGON_TYPE LogonType { get; set; }
        _TASK_RUNLEVEL RunLevel { get; set; }
    }
}
