using QualaRex.Framework;
using System;
using System.IO;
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
    }
}
