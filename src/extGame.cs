using UnityEngine;
using System.Collections;
using TheNextFlow.UnityPlugins; 


public class extGame : MonoBehaviour
{
    private static System.Action dm;
    private bool PopUpGate = true;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown is true only as the key goes down; the gate keeps quick presses from opening
        // many dialogs.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (PopUpGate)
            {
                PopUpGate = false;
                // Reopens the gate after 1.6 seconds, even if the dialog is still showing.
                StartCoroutine(autoactivepopupGate());

                MobileNativePopups.OpenAlertDialog("Burnout Highway Racing Pro", "Are you sure, you want to quit?", "Accept", "Cancel",
                   () =>
                   {
                       Debug.Log("Accept was pressed");
                       Application.Quit();
                   },

                   () =>
                   {
                       // Cancel reopens the gate without waiting for the timer.
                       PopUpGate = true;
                       Debug.Log("Cancel was pressed");
                   });
            }
        }
    }
   

    IEnumerator autoactivepopupGate(){
        yield return new WaitForSeconds(1.6f);
        PopUpGate = true;
    }
}
