/*
 * Lowers the shared static health by one each second after a seven-second delay, shows it on the
 * slider, and sets the player's sad or happy animator trigger.
 */
using UnityEngine;
using UnityEngine.UI; //import for UI element
public class PlayerManager : MonoBehaviour
{
    public GameObject player;
    public Slider healthBar;
    public static int health = 100; //access modifier-----static
    void Start()
    {
        InvokeRepeating("ReduceHealth", 7f, 1f);
    }
    void ReduceHealth() // user defined methods
    {
        health--;
        healthBar.value = health;
        // At exactly 50 both conditions are true, so sad and then happy are set in the same tick.
        if (health <= 50)
        {
            player.GetComponent<Animator>().SetTrigger("sad");
        }
        if (health >= 50)
        {
            player.GetComponent<Animator>().SetTrigger("happy");
        }
    }
    void Update()
    {
        
    }
}
