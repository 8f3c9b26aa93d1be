/*
 * Each physics step finds the first broken Breakable within zone on the chosen layers and
 * highlights it. Pressing Fire1 repairs that target, plays a repair animation, and puts enemies to
 * sleep.
 */
using UnityEngine;

public class playerRepair : MonoBehaviour
{
    public LayerMask m_WhatIsBroken;
    public float zone = 1.5f;
    bool reper = false;
    Breakable toRepair;

    void Start()
    {
        
    }

    void Update()
    {
        if (Input.GetButtonDown("Fire1"))
        
            {
                toRepair?.RepairMe();

                if (toRepair != null)
                {
                    GetComponent<Animator>().SetTrigger("repair");

                    // Enemies are tagged Asleep and made kinematic, so forces no longer move them.
                    if (toRepair.GetComponent<EnemyBehave>() != null)
                    {
                        toRepair.gameObject.tag = "Asleep";
                        toRepair.GetComponent<Rigidbody2D>().isKinematic = true;
                        toRepair.GetComponent<EnemyBehave>().GetComponent<Animator>().SetTrigger("Asleep");
                    }
                }
            }
        
    }

    private void FixedUpdate()
    {
        Collider2D[] broken = Physics2D.OverlapCircleAll(transform.position, zone, m_WhatIsBroken);

        // Clears the previous highlight before rescanning, so only the current target stays
        // colored.
        toRepair?.DeColorMe();
        toRepair = null;

        for (int i = 0; i < broken.Length; i++)
        {
            if (broken[i].gameObject != gameObject)
            {
                Breakable b = broken[i].GetComponent<Breakable>();

                if (b != null)
                {
                    if (b.isBroken)
                    {
                        toRepair = broken[i].GetComponent<Breakable>();
                        toRepair.ColorMe();
                        // Stops at the first broken one found, so overlap order decides which is
                        // picked.
                        break;
                    }
                    
                }
            }
            
        }
    }
}
