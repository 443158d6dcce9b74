/*
 * Uses the Task Scheduler COM API to register, detect and remove one task named
 * CEvnodorDefine.PRODUCT in the root folder; the task starts the program when the current user
 * logs on. regist runs preProcess, process and postProcess in turn, stops at the first failure,
 * and turns the step name and details into two out messages. Each method that connects does so
 * anew and releases the COM objects it keeps in locals in a finally block. SilentMode must be set
 * before regist, because it decides whether the task passes -silent.
 */
using EVNODOR.Util;
using System;
using System.Runtime.InteropServices;
using System.Text;
using TaskScheduler;

namespace EVNODOR.TaskSchedule.Blogic
{
  /// <summary>
  /// Registers, checks and deletes a logon task named CEvnodorDefine.PRODUCT in the root folder of the
  /// Task Scheduler for the current user.
  /// </summary>
  public class CTaskScheduleBlogic
  {
    #region Property

    public bool SilentMode
    {
      get
      {
        return this.silentMode;
      }
      set
      {
        this.silentMode = value;
      }
    }
    /// <summary>
    /// Defaults to true, so unless it is cleared a registered task gets the -silent argument.
    /// </summary>
    private bool silentMode = true;

    #endregion // Property

    #region Method
    public CTaskScheduleBlogic()
    {
    }

    public bool IsRegistratedTask()
    {
      TaskScheduler.TaskSchedulerClass service = null;
      ITaskFolder taskFolder = null;
      IRegisteredTask registeredTask = null;
      try
      {
        service = new TaskScheduler.TaskSchedulerClass();
        // Null arguments connect to the local machine as the current user.
        service.Connect(null, null, null, null);
        taskFolder = service.GetFolder("\\");
        // GetTask throws when no task has this name. The catch turns that, like any other failure,
        // into false after logging the message.
        registeredTask = taskFolder.GetTask( CEvnodorDefine.PRODUCT);
      }
      catch (Exception ex)
      {
        CDevUtil.Instance.debugln(ex.Message);
        return false;
      }
      finally
      {
        // Objects are released in reverse order of acquisition. Marshal.ReleaseComObject drops the
        // runtime wrapper's reference now instead of waiting for garbage collection.
        if (registeredTask != null)
        {
          Marshal.ReleaseComObject(registeredTask);
        }
        if (taskFolder != null)
        {
          Marshal.ReleaseComObject(taskFolder);
        }
        if (service != null)
        {
          Marshal.ReleaseComObject(service);
        }
      }
      return true;
    }

    public bool IsSilentMode()
    {
      TaskScheduler.TaskSchedulerClass service = null;
      ITaskFolder taskFolder = null;
      IRegisteredTask registeredTask = null;
      IActionCollection actions = null;
      IExecAction execAction = null;
      try
      {
        service = new TaskScheduler.TaskSchedulerClass();
        service.Connect(null, null, null, null);
        taskFolder = service.GetFolder("\\");
        registeredTask = taskFolder.GetTask( CEvnodorDefine.PRODUCT);
        actions = registeredTask.Definition.Actions;

        // Only a task with exactly one action counts. Returning inside try still runs the releases
        // in finally.
        if (actions.Count != 1)
        {
          return false;
        }
        // Task Scheduler collections are 1-based, so index 1 is the single action. An action that
        // is not an exec action fails the cast, and the catch reports false.
        execAction = (IExecAction)registeredTask.Definition.Actions[1];

        if (execAction.Arguments == null)
        {
          return false;
        }
        if (execAction.Arguments.Trim().Length == 0)
        {
          return false;
        }
        // This is an exact, case-sensitive match, so " -silent" or "-SILENT" gives false. It
        // mirrors the argument SetRegistrationInfo writes.
        if (!execAction.Arguments.Equals("-silent"))
        {
          return false;
        }
      }
      catch (Exception ex)
      {
        CDevUtil.Instance.debugln(ex.Message);
        return false;
      }
      finally
      {
        if (execAction != null)
        {
          Marshal.ReleaseComObject(execAction);
        }
        if (actions != null)
        {
          Marshal.ReleaseComObject(actions);
        }
        if (registeredTask != null)
        {
          Marshal.ReleaseComObject(registeredTask);
        }
        if (taskFolder != null)
        {
          Marshal.ReleaseComObject(taskFolder);
        }
        if (service != null)
        {
          Marshal.ReleaseComObject(service);
        }
      }
      return true;
    }

    public bool delete(out string pEmsg, out string pEdata)
    {
      pEmsg = "";
      pEdata = "";

      // A missing task returns false with both messages empty. A failed delete also leaves pEmsg
      // empty and puts the exception text and stack trace in pEdata.
      if (!IsRegistratedTask())
      {
        return false;
      }

      TaskScheduler.TaskSchedulerClass service = null;
      ITaskFolder taskFolder = null;
      try
      {
        service = new TaskScheduler.TaskSchedulerClass();
        service.Connect(null, null, null, null);
        taskFolder = service.GetFolder("\\");
        taskFolder.DeleteTask( CEvnodorDefine.PRODUCT, 0);
      }
      catch (Exception ex)
      {
        pEdata = new StringBuilder().Append(ex.Message).Append(Environment.NewLine).Append(ex.StackTrace).ToString();
        return false;
      }
      finally
      {
        if (taskFolder != null)
        {
          Marshal.ReleaseComObject(taskFolder);
        }
        if (service != null)
        {
          Marshal.ReleaseComObject(service);
        }
      }
      return true;
    }

    public bool regist(out string pEmsg, out string pEdata)
    {
      pEmsg = "";
      pEdata = "";

      // ローカルで使用する
      string msg = "";
      string emsg = "";
      string edata = "";

      // preProcess -------------------------------------------
      msg = "TaskScheduleBlogic preProcess";
      // preProcess fails when the task already exists, so regist never updates an existing task
      // even though process would create or update it.
      if (!preProcess(out emsg, out edata))
      {
        createErrorMessage(msg, emsg, edata, out pEmsg, out pEdata);
        return false;
      }


      // process ----------------------------------------------
      msg = "TaskScheduleBlogic process";
      if (!process(out emsg, out edata))
      {
        createErrorMessage(msg, emsg, edata, out pEmsg, out pEdata);
        return false;
      }

      // postProcess ------------------------------------------
      msg = "TaskScheduleBlogic postProcess";
      if (!postProcess(out emsg, out edata))
      {
        createErrorMessage(msg, emsg, edata, out pEmsg, out pEdata);
        return false;
      }
      return true;
    }

    private void createErrorMessage(string pMsg, string pEmsg, string pEdata, out string pOutEmsg, out string pOutEdata)
    {
      StringBuilder stringBuilder = new StringBuilder();
      // The detail text is the step's message, a line break, then the step's data; the summary is
      // the step name plus a failure suffix. For example, a failed process step gives
      // "TaskScheduleBlogic processに失敗しました。" with a line break and the exception text as detail.
      // After a preProcess failure both inputs are empty, so the detail is only a line break.
      pOutEdata = stringBuilder.AppendLine(pEmsg).Append(pEdata).ToString();
      stringBuilder.Clear();

      pOutEmsg = stringBuilder.Append(pMsg).Append( "に失敗しました。").ToString();
      stringBuilder.Clear();
    }
    #endregion // Method

    #region Method - Blogic
    /// <summary>
    /// Virtual steps let a subclass add checks or follow-up work around registration. Each step
    /// must set both out strings, and returning false stops regist.
    /// </summary>
    protected virtual bool preProcess(out string pEmsg, out string pEdata)
    {
      pEmsg = "";
      pEdata = "";

      // すでに登録済みの場合は登録できない。
      if (IsRegistratedTask())
      {
        return false;
      }
      return true;
    }

    protected virtual bool process(out string pEmsg, out string pEdata)
    {
      pEmsg = "";
      pEdata = "";

      TaskScheduler.TaskSchedulerClass service = null;
      ITaskFolder taskFolder = null;
      ITaskDefinition taskDefinition = null;

      try
      {
        // Taskスケジューラの作成
        service = new TaskScheduler.TaskSchedulerClass();
        service.Connect(null, null, null, null);
        // Flags 0 give an empty definition, which SetRegistrationInfo fills before it is
        // registered.
        taskDefinition = service.NewTask(0);

        // Task Definition
        SetRegistrationInfo(taskDefinition);

        // タスク名
        string taskName =  CEvnodorDefine.PRODUCT;

        taskFolder = service.GetFolder("\\");
        // The task is registered under the same root-folder name that IsRegistratedTask and delete
        // look up. It uses create-or-update, and no user or password is passed here.
        taskFolder.RegisterTaskDefinition(
          taskName,
          taskDefinition,
          (int)_TASK_CREATION.TASK_CREATE_OR_UPDATE,
          null,
          null,
          _TASK_LOGON_TYPE.TASK_LOGON_NONE,
          null);
      }
      catch (Exception ex)
      {
        // The exception message and stack trace go only to pEdata. pEmsg stays empty, and regist
        // adds the step name.
        pEdata = new StringBuilder().Append(ex.Message).Append(Environment.NewLine).Append(ex.StackTrace).ToString();
        return false;
      }
      finally
      {
        // TaskDefinition
        if (taskDefinition != null)
        {
          Marshal.ReleaseComObject(taskDefinition);
        }
        // TaskFolder
        if (taskFolder != null)
        {
          Marshal.ReleaseComObject(taskFolder);
        }
        // TaskScheduler
        if (service != null)
        {
          Marshal.ReleaseComObject(service);
        }

      }
      return true;
    }

    protected virtual bool postProcess(out string pEmsg, out string pEdata)
    {
      pEmsg = "";
      pEdata = "";
      // There is nothing to do after registration by default, so this step always succeeds.
      return true;
    }
    #endregion //Method - Blogic
    #region Method - private

    /// <summary>
    /// Fills the new definition so the task runs the program's own executable from its folder
    /// whenever the current user logs on, with no idle or network conditions.
    /// </summary>
    private void SetRegistrationInfo(ITaskDefinition taskDefinition)
    {
      IRegistrationInfo registrationInfo = taskDefinition.RegistrationInfo;
      IExecAction execAction = (IExecAction)taskDefinition.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC);
      ILogonTrigger logonTrigger = (ILogonTrigger)taskDefinition.Triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON);
      ITaskSettings taskSettings = taskDefinition.Settings;
      IIdleSettings idleSettings = taskSettings.IdleSettings;

      // RegistrationInfo
      registrationInfo.Author =  CEvnodorDefine.COMPANY;
      registrationInfo.Description =  CEvnodorDefine.DESCRIPTION;
      // Matches the root-folder path the task is registered under.
      registrationInfo.URI = "\\" +  CEvnodorDefine.PRODUCT;
      registrationInfo.Documentation = CEvnodorDefine.SUPPORT_JPN_URL;
      // Local time, formatted without a zone offset.
      registrationInfo.Date = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
      registrationInfo.Version = CEvnodorDefine.VERSION;

      // Principal
      IPrincipal principal = taskDefinition.Principal;
      // The principal and the logon trigger both name the user running the registration. The task
      // therefore fires only at that user's logon and runs with their interactive token at least
      // privilege.
      principal.UserId = Environment.UserDomainName + "\\" + Environment.UserName;
      principal.LogonType = _TASK_LOGON_TYPE.TASK_LOGON_INTERACTIVE_TOKEN;
      principal.RunLevel = _TASK_RUNLEVEL.TASK_RUNLEVEL_LUA;

      // Settings
      taskSettings.Hidden = false;
      logonTrigger.Enabled = true;
      logonTrigger.UserId = Environment.UserDomainName + "\\" + Environment.UserName;
      execAction.Path =  CEvnodorDefine.ASSEMBLY_FILE_PATH;
      if (silentMode)
      {
        // Arguments are left unset otherwise, which IsSilentMode reads as not silent.
        execAction.Arguments = "-silent";
      }
      execAction.WorkingDirectory =  CEvnodorDefine.ASSEMBLY_FOLDER_PATH;
      taskSettings.RunOnlyIfIdle = false;
      idleSettings.StopOnIdleEnd = false;
      idleSettings.RestartOnIdle = false;
      taskSettings.DisallowStartIfOnBatteries = false;
      // The task may start on battery power, but it stops if the machine switches to battery while
      // it runs.
      taskSettings.StopIfGoingOnBatteries = true;
      taskSettings.WakeToRun = false;
      taskSettings.RunOnlyIfNetworkAvailable = false;
      // A second start while the program is still running from this task is ignored.
      taskSettings.MultipleInstances = _TASK_INSTANCES_POLICY.TASK_INSTANCES_IGNORE_NEW;
      taskSettings.AllowHardTerminate = true;
      taskSettings.StartWhenAvailable = false;
      taskSettings.AllowDemandStart = true;
      taskSettings.Enabled = true;
      taskSettings.Hidden = false;
      taskSettings.ExecutionTimeLimit = "PT72H"; // タイムアウト時間 3 日
      taskSettings.Priority = 7;

    }

    #endregion //Method - private
  }
}
