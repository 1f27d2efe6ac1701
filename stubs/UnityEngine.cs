// Stand-in for the Unity engine: what extGame calls, and a frame per typed line.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape }
public record WaitForSeconds(float seconds);
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void Quit() => Environment.Exit(0); }
public static class Input { internal static string line, last; public static bool GetKeyDown(KeyCode key) => line == key.ToString() && line != last; }

public class MonoBehaviour
{
    /// <summary>
    /// Unity resumes a coroutine the next frame after yield return null, but this stub resumes it
    /// only after a WaitForSeconds and otherwise stops it.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        lock (this)
            if (routine.MoveNext() && routine.Current is WaitForSeconds wait)
                Task.Delay((int)(wait.seconds * 1000)).ContinueWith(_ => StartCoroutine(routine));
    }

    static void Main()
    {
        var game = new extGame();
        for (; (Input.line = Console.ReadLine()) != null; Input.last = Input.line)
            lock (game) typeof(extGame).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(game, null);
    }
}
