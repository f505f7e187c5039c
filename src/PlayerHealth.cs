/*
 * Tracks the player's health and applies damage, which starts an invulnerability window after each
 * non-lethal hit. Update counts that window down. A lethal hit plays a death sound and calls the
 * level manager's LoadNextLevelIfDied.
 */
using UnityEngine;

public class PlayerHealth : MonoBehaviour
{
    public float currentHealth;
    public float maxHealth = 100f;
    public bool invulnerability;
    public float time;
   public float invulnerabilityTime;

    void Start()
    {
        currentHealth = maxHealth;
    }

    public void TakeDamagePlayer(int dmg)
    {
        if (invulnerability == false && currentHealth > 0f)
        {
            currentHealth -= dmg;

            if (currentHealth <= 0f)
            {
                Die();
            }
            else
            {
                invulnerability = true;
            }
        }

       // The hit sound plays on every call, even when invulnerability or zero health blocked the
       // damage.
       FindObjectOfType<AudioManager1>().Play("playerHit");


    }


    public void Die()
    {
       FindObjectOfType<AudioManager1>().Play("playerDead");
       FindObjectOfType<LVLManager>().LoadNextLevelIfDied();
    }

    void Update()
    {
        
        if (invulnerability == true)
        {
            time += Time.deltaTime;
        }
        
        // Once invulnerabilityTime seconds have passed, the window ends and the counter restarts
        // from zero.
        if (time >= invulnerabilityTime)
        {
            invulnerability = false;
            time = 0;
        }

    }

}
