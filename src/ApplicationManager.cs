using Beltelio;
using Cyvarix.Common;

/// <summary>
/// Tells of the application's pause and resume, and runs the tasks registered for the resume.
/// </summary>
public class ApplicationManager : Singleton<ApplicationManager>
{
	public delegate void OnPauseDelegate(bool isPause);

	/// <summary>
	/// Called with true when the application is paused and with false when it resumes.
	/// </summary>
	public OnPauseDelegate onPause;

	private Task<int> _resumeTask = new Task<int>();

	/// <summary>
	/// Adds a step that runs, in order of adding, on the next resume.
	/// </summary>
	public void AddResumeTask(Task<int>.TaskDelegate task)
	{
		_resumeTask.Add(task);
	}

	void OnApplicationPause(bool isPause)
	{
		if (onPause != null)
		{
			onPause(isPause);
		}
		if (!isPause)
		{
			var task = _resumeTask;
			_resumeTask = new Task<int>();
			task.Start();
		}
	}
}
