/*
 * Raises PlayerManager's health by five each second while the mouse is held on this object.
 */
using UnityEngine;
public class hurtplayer : MonoBehaviour
{
    void OnMouseDown()
    {
        InvokeRepeating("AddHealth", 0f, 1f);
    }
    void AddHealth()
    {
        PlayerManager.health = PlayerManager.health + 5;
    }
    private void OnMouseUp()
    {
        CancelInvoke();
    }
}
