/*
 * Lowers the static health by two each second after a seven-second delay, shows it on the slider,
 * and sets the player's sad trigger once health is 50 or below.
 */
using UnityEngine;
using UnityEngine.UI; //import for UI element
public class food : MonoBehaviour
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
        health = health - 2;
        healthBar.value = health;
        if (health <= 50)
        {
            player.GetComponent<Animator>().SetTrigger("sad");
        }   
        if (health >= 50)
        {
        }
    }
    void Update()
    {
        
    }
}
