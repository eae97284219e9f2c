using System;

namespace Renvolix.TELRILIX.Monitoring.Utils
{
    /// <summary>
    /// A work item for MainForm's worker: DoWork runs the work on the worker thread and keeps its
    /// result; WorkComplited hands the result to the completion step on the UI thread. A task whose
    /// IsActive was cleared is skipped.
    /// </summary>
    public class ProcessTask
    {
        private readonly ProcessTaskWork work;
        private readonly Action<object> done;
        private object result;

        public ProcessTask(ProcessTaskWork work, Action<object> done)
        {
            this.work = work;
            this.done = done;
            IsActive = true;
        }

        public bool IsActive { get; set; }

        public void DoWork()
        {
            result = work();
        }

        public void WorkComplited()
        {
            done?.Invoke(result);
        }
    }
}
