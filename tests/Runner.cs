// Runs every public static void method of the test classes, prints PASS or FAIL with its name,
// then "N passed, N failed"; the exit code is the failed count.
using System;
using System.Linq;
using System.Reflection;

static class Runner
{
    static int Main()
    {
        int passed = 0, failed = 0;
        foreach (Type type in new[] { typeof(InteropEventTests), typeof(UpdaterTests) })
            foreach (MethodInfo test in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.GetParameters().Length == 0))
            {
                try { test.Invoke(null, null); passed++; Console.WriteLine("PASS " + test.Name); }
                catch (TargetInvocationException ex) { failed++; Console.WriteLine("FAIL " + test.Name + ": " + ex.InnerException); }
            }
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }

    public static void Check(bool condition, string what)
    {
        if (!condition) throw new Exception("expected " + what);
    }
}
