/*
 * Moves the object this is on to follow the pointer while it is dragged, and logs when a drag
 * starts or ends and when a 2D trigger is entered.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class Draganddrop : MonoBehaviour,IBeginDragHandler,IDragHandler,IEndDragHandler
{
    //TO DRAG UI BUTTON OVER SPRITE BASED GAMEOBJECT
    public void OnBeginDrag(PointerEventData eventData)
    {
        Debug.Log("BEGIN DRAG");
    }
    public void OnDrag(PointerEventData eventData)
    {
        // The pointer position is in screen pixels and is written straight to the transform on
        // every drag event.
        transform.position = eventData.position;
    }
    public void OnEndDrag(PointerEventData eventData)
    {
        Debug.Log("end drag");
    }
    void OnTriggerEnter2D()
    {
        Debug.Log("enter");
    }
}
