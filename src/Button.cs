/*
 * Invokes unityEvent when a left click's ray from the main camera first hits this object's
 * collider.
 */
using UnityEngine;
using UnityEngine.Events;

public partial class Button : MonoBehaviour
{
    public UnityEvent unityEvent = new UnityEvent();

    void Start()
    {
        button = this.gameObject;
    }
    void Update()
    {
        RaycastHit hit;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // Only the nearest hit counts, so any collider in front of this object blocks the click.
        if((Input.GetMouseButtonDown(0))&& (Physics.Raycast(ray, out hit))&&(hit.collider.gameObject == this.gameObject))
        {
            unityEvent.Invoke();
        }
        
    }
}
