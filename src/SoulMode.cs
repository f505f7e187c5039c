/*
 * Pressing Q toggles soul mode, with at least one second between toggles. Entering it spawns a
 * soul offset vertically from the player. Leaving it destroys the soul through Soul.
 */
using UnityEngine;

public class SoulMode : MonoBehaviour
{

    public GameObject _soul;
    [SerializeField] Animator _animator;
    public bool soul;
    public float offset;
    public float timer;

    void Update()
    {
        timer += Time.deltaTime;
        if (Input.GetKeyDown("q") && soul == false && timer >= 1)
        {
            _animator.SetBool("_soul", true);
            FindObjectOfType<AudioManager1>().Play("soulModeOn");
            soul = true;
            GameObject clone = Instantiate(_soul, transform.position + new Vector3(0, offset, 0), Quaternion.identity);
            // PlayerMovement now receives the clone's Rigidbody2D as soulR.
            GetComponent<PlayerMovement>().soulR = clone.GetComponent<Rigidbody2D>();
            timer = 0;
        }
        else if (Input.GetKeyDown("q") && soul == true && timer >= 1)
        {
            timer = 0;
            FindObjectOfType<Soul>().destroyMe();
            _animator.SetBool("_soul", false);
            soul = false;
        }


    }

}
