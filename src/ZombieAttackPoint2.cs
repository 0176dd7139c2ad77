/*
 * InstantiateAttack starts a coroutine that waits 0.15 seconds, then clones Attackprfeb at this
 * object's transform and pushes the clone leftward.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ZombieAttackPoint2 : MonoBehaviour
{
    public Rigidbody Attackprfeb;
    public float shootForce;
    public Transform shootPosition;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void InstantiateAttack()
    {
        StartCoroutine("waiting");
    }

    public virtual IEnumerator waiting()
    {
        yield return new WaitForSeconds(0.15f);
        Rigidbody clone = (Rigidbody)Instantiate(Attackprfeb, transform.position, transform.rotation);
        // The Vector2 widens to (-300, 0, 0) and is applied once, in the default Force mode.
        clone.rigidbody.AddForce(new Vector2(-300, 0));
    }

    public virtual void Main()
    {
    }
}
