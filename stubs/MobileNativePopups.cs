// Stand-in for The Next Flow's Mobile Native Popups plug-in.
namespace TheNextFlow.UnityPlugins;

public static class MobileNativePopups
{
    public static void OpenAlertDialog(string title, string message, string acceptLabel, string cancelLabel, Action onAccept, Action onCancel)
    {
        Console.WriteLine($"{title}: {message} [{acceptLabel}] [{cancelLabel}]");
        // Waits for console input, unlike the plug-in's native dialog, which returns at once and
        // calls back later.
        var tap = Console.ReadLine();
        if (tap == acceptLabel) onAccept();
        else if (tap == cancelLabel) onCancel();
    }
}
