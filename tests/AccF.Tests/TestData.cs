using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccF.Tests
{
    /// <summary>A fresh database from the schema in a temp folder, logged in as the program does; messages are answered by the test.</summary>
    public static class TestData
    {
        public static DataApp.TData Create(Func<string, bool> AAnswer = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "accf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var data = new DataApp.TData(Path.Combine(dir, "AccF.db"));
            data.MiddleLayer.MessageCenter.Answer = AAnswer ?? (text => true);
            return data;
        }

        public static T Field<T>(object AObject, string AName)
        {
            for (var t = AObject.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(AObject);
            }
            throw new MissingFieldException(AName);
        }

        public static object Call(object AObject, string AName, params object[] AArgs)
        {
            for (var t = AObject.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(AName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(AObject, AArgs);
            }
            throw new MissingMethodException(AName);
        }
    }

    /// <summary>Runs the forms' code on one UI thread, as the program does.</summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var a in Queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action AAction)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Queue.Add(() => { try { AAction(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                throw new Exception("On the UI thread: " + error.Message, error);
        }

        /// <summary>Lets the shown forms handle their pending events.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
