/*
 * Lets a caller remove the GameObject carrying this component.
 */
using UnityEngine;

public class Soul : MonoBehaviour
{
    public void destroyMe()
    {
        Destroy(gameObject);
    }
}
