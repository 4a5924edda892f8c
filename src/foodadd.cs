using UnityEngine;
using UnityEngine.EventSystems;
public class foodadd : MonoBehaviour, IEndDragHandler
{
    void OnTriggerEnter2D()
    {
        Debug.Log("Enter");
        CancelInvoke();
        // Repeats every second until released, adding five per tick with no upper limit.
        InvokeRepeating("AddHealth", 0f, 1f);
    }
    void AddHealth()
    {
        food.health = food.health + 5;
    }
    private void OnMouseUp()
    {
        CancelInvoke();
    }
    public void OnEndDrag(PointerEventData eventData)
    {
        CancelInvoke();
    }
}
