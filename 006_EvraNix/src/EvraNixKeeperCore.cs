/*
 * Keeps the number of running worker processes near a target. RunOrKillWorker counts local
 * processes by name and either takes an explicit target or derives one from the database's current
 * task count, clamped by the shared static WorkersMin, WorkersMax and WorkersAdditional fields.
 * When below target it starts one worker through RunWorker. When above target, and the last task
 * count is known and lower, it calls KillWorker once per surplus worker. RunWorker checks the
 * file, starts the process, maps a 1–6 code to a priority class, logs and then pauses. KillWorker
 * does not end a process itself; it adds a task-details record to the database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraNix
{
    public static class EvraNixKeeperCore
    {
        /// <summary>
        /// Ile wątków workerów ma pracować jednocześnie
        /// </summary>
        public static int WorkersMin = 1;
        /// <summary>
        /// Applied before WorkersMin in the target formula, so if WorkersMin is larger than
        /// WorkersMax, WorkersMin wins. The default int.MaxValue leaves the target uncapped.
        /// </summary>
        public static int WorkersMax = int.MaxValue;
        /// <summary>
        /// Ile dodatkowych w stosunku do aktualnych wpisów w tabeli WelbelioWF.Task
        /// </summary>
        public static int WorkersAdditional = 0;

        /// <summary>
        /// Pobiera ilość istniejących wątków Workera procesu
        /// </summary>
        public static int GetWorkersCount(string WorkerProcessName)
        {
            // Counts every local process with this name, whoever started it. The name must not
            // include the extension. No match gives 0.
            return System.Diagnostics.Process.GetProcessesByName(WorkerProcessName).Length;
        }

        /// <summary>
        /// Uruchamia wskazany worker
        /// </summary>
        public static void RunWorker(string workerRunFile, string parameters)
        {
            // A null priority takes the branch that still sets the started process to Normal.
            RunWorker(workerRunFile, parameters, null);
        }
        /// <summary>
        /// Uruchamia wskazany worker
        /// </summary>
        public static void RunWorker(string workerRunFile, string parameters, int? priority)
        {
            // Fails before anything starts. File.Exists resolves a relative path against the
            // current working directory.
            if (String.IsNullOrWhiteSpace(workerRunFile) || !File.Exists(workerRunFile))
                throw new Exception(String.Format("Błędna nazwa pliku '{0}' w RunWorker", workerRunFile));

            System.Diagnostics.Process process = null;

            // Whitespace-only parameters are treated as none, so the file starts without
            // arguments.
            if (String.IsNullOrWhiteSpace(parameters))
                process = System.Diagnostics.Process.Start(workerRunFile);
            else
                process = Process.Start(workerRunFile, parameters);

            // Priority is only set while the process is still running, because setting
            // PriorityClass on an exited process throws. Without a priority the class is forced to
            // Normal.
            if (priority != null && !process.HasExited)
            {
                // Lower code means higher priority. For example, 1 gives RealTime, 3 gives
                // AboveNormal and 6 gives Idle. Any other value, such as 0, 7 or a negative
                // number, falls to the default and gives Normal.
                switch (priority.Value)
                {
                    case 1:
                        process.PriorityClass = ProcessPriorityClass.RealTime;
                        break;
                    case 2:
                        process.PriorityClass = ProcessPriorityClass.High;
                        break;
                    case 3:
                        process.PriorityClass = ProcessPriorityClass.AboveNormal;
                        break;
                    case 4:
                        process.PriorityClass = ProcessPriorityClass.Normal;
                        break;
                    case 5:
                        process.PriorityClass = ProcessPriorityClass.BelowNormal;
                        break;
                    case 6:
                        process.PriorityClass = ProcessPriorityClass.Idle;
                        break;
                    default:
                        process.PriorityClass = ProcessPriorityClass.Normal;
                        break;
                }
            }
            else if (!process.HasExited)
                process.PriorityClass = ProcessPriorityClass.Normal;
            

            // Prints "exited" instead of reading PriorityClass, which would throw for a process
            // that has already ended.
            Console.WriteLine("{0} ProcessPriorityClass: {1}+",workerRunFile, process.HasExited ? "exited" : process.PriorityClass.ToString());
            // Blocks the calling thread for 4 seconds after every start. Since RunOrKillWorker
            // starts at most one worker per call, this spaces out launches.
            System.Threading.Thread.Sleep(4000);
        }

        /// <summary>
        /// Zarzadza procesami workera: uruchamia lub niszczy go
        /// </summary>
        /// <param name="action">false - destroy only, true - run only, null - mixed mode</param>
        /// <param name="target">Ilość workerów, które ma uruchomić, lub null - standardowo</param>
        /// <param name="workerRunFile">RunWorker</param>
        public static void RunOrKillWorker(bool? action, int? target, string workerRunFile, string workerProcessName)
        {
            RunOrKillWorker(action, target, workerRunFile, workerProcessName, null, null);
        }
        /// <summary>
        /// Zarzadza procesami workera: uruchamia lub niszczy go
        /// </summary>
        /// <param name="action">false - destroy only, true - run only, null - mixed mode</param>
        /// <param name="target">Ilość workerów, które ma uruchomić, lub null - standardowo</param>
        /// <param name="workerRunFile">RunWorker</param>
        public static void RunOrKillWorker(bool? action, int? target, string workerRunFile, string workerProcessName, string parameters, int? priority)
        {
            // The database count is read only when no explicit target is given. A null count
            // aborts the whole call.
            int? currentTaskCount = null;
            if (target == null)
            {
                currentTaskCount = EvraNixDatabaseService.GetCurrentTaskCount();
                if (currentTaskCount == null)
                    throw new Exception("Błąd GetCurrentTaskCount = null");
            }

            // Derives the process name from the run file. For example, "C:\w\Worker.exe" gives
            // "Worker", the form GetProcessesByName expects.
            if (String.IsNullOrWhiteSpace(workerProcessName) && !String.IsNullOrWhiteSpace(workerRunFile))
            {
                workerProcessName = System.IO.Path.GetFileNameWithoutExtension(workerRunFile);
            }

            int workersCount = GetWorkersCount(workerProcessName);
            int workersTarget;
            // Example: with 3 current tasks, WorkersAdditional 1, WorkersMin 1 and WorkersMax 10,
            // the target is Max(1, Min(4, 10)) = 4. With 0 tasks and the default settings it is 1.
            // An explicit target bypasses these bounds entirely, so it may be 0.
            if (target == null)
                workersTarget = Math.Max(WorkersMin, Math.Min(currentTaskCount.Value + WorkersAdditional, WorkersMax));
            else
                workersTarget = target.Value;

            Console.WriteLine(String.Format("Workers '{2}': {0} Target {1}", workersCount, workersTarget, workerProcessName));

            // At most one worker is started per call, even when the deficit is larger. Repeated
            // calls close the gap one process at a time.
            if (workersCount != workersTarget)
            {
                if (workersCount < workersTarget)
                {
                    // A null action (mixed mode) or true allows starting; false only ever removes
                    // workers.
                    if (action == null || action == true)
                        RunWorker(workerRunFile, parameters, priority);
                }
                else
                {
                    if (action == null || action == false)
                    {
                        // Workers are removed only when the last task count is known and is below
                        // the target. A null count leaves every worker running.
                        int? LastActiveWorkers = EvraNixDatabaseService.GetLastTaskCount();
                        if (LastActiveWorkers.HasValue && LastActiveWorkers.Value < workersTarget)
                        {
                            // Example: with 8 running, target 5, last count 3 and WorkersMin 1,
                            // the result is 8 − Max(Max(1, 3), 5) = 3. If the result is zero or
                            // negative, the loop does not run.
                            int workersToKill = workersCount - Math.Max(Math.Max(WorkersMin, LastActiveWorkers.Value), workersTarget);
                            for (int i = 0; i < workersToKill; i++)
                            {
                                // Each iteration passes the same process name, so each surplus
                                // worker adds its own record.
                                KillWorker(workerProcessName);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Niszczy istniejący worker wskazanego procesu
        /// </summary>
        public static void KillWorker(string workerProcessName)
        {
            // The record carries ProcessActionId -1 and ExternalUsername "KEEPER" exactly as
            // written here. The method neither selects nor stops any particular process.
            EvraNixDatabaseService.AddTaskDetails(new EvraNixTaskDetails
            {
                ProcessActionId = -1,
                ExternalUsername = "KEEPER"
            });

            // The trailing "-" pairs with the "+" RunWorker prints after a start.
            Console.WriteLine("{0} -", workerProcessName);
        }
    }
}
