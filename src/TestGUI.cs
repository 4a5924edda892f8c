/*
 * Draws an on-screen button that, when pressed, asks an Android Java class to post a notification
 * five seconds later.
 */
using UnityEngine;


public class TestGUI : MonoBehaviour
{
    void OnGUI()
    {
        if (GUI.Button(new Rect(5,
                   5,
                   300,
                   100), "Send Notification in 5 seconds"))
        {
            // This needs an Android player where that Java class is available.
            AndroidJavaObject notifierObj = new AndroidJavaObject
                ("com.zeljkosassets.notifications.Notifier");
            notifierObj.CallStatic("sendNotification", "Test Name"
                , "Test Title"
                , "Test Label"
                , 5); // 5 seconds...
        }
    }
    
}
