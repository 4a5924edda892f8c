using UnityEngine;
public class hurtplayer : MonoBehaviour
{
    void OnMouseDown()
    {
        // Holding the click refills five per second, and nothing stops it going past 100.
        InvokeRepeating("ReduceHealth", 0f, 1f);
    }
    void ReduceHealth()
    {
        PlayerManager.health = PlayerManager.health + 5;
    }
    private void OnMouseUp()
    {
        CancelInvoke();
    }
}
