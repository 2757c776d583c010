using galretra;
using QualaRex.Framework;
using QualaRex.Trade.Interaction;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QualaRex.Tests
{
    /// <summary>
    /// The program's start as the tests need it: a fresh working folder (db.db is relative) and Context.Init, once.
    /// </summary>
    public static class TestEnv
    {
        private static readonly object locker = new object();
        private static bool done;

        public static void Init()
        {
            lock (locker)
            {
                if (done)
                {
                    return;
                }
                var dir = Path.Combine(Path.GetTempPath(), "qualarex-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                Environment.CurrentDirectory = dir;
                Context.Init();
                done = true;
            }
        }

        private static bool loggedIn;

        /// <summary>
        /// The client's start against the stand-in server, as on a fresh install: the preset trade server of
        /// Network.config, API.Init and a login.
        /// </summary>
        public static void Login()
        {
            Init();
            lock (locker)
            {
                if (loggedIn)
                {
                    return;
                }
                API.Init();
                API.Login(7, "123456");
                loggedIn = true;
            }
        }

        public static bool WaitFor(Func<bool> condition, int timeout = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeout)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
