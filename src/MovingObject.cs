/*
 * Base class for units that move one tile at a time, which the Player, Friend and Enemy types
 * handle when blocked. AttemptMove calls Move, which switches off the unit's own collider, casts
 * toward the target tile against blockingLayer and switches the collider back on. If the path is
 * open, Move starts the SmoothMovement coroutine and returns true. If it is blocked, Move sets
 * blockedMove or skipWalk flags and returns false. AttemptMove then records in GameManager which
 * side is under attack and calls the subclass's OnCantMove. Start must run first, because it
 * caches the collider, the rigidbody and inverseMoveTime.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class MovingObject : MonoBehaviour
{
	public LayerMask blockingLayer;							//Layer on which collision will be checked.
    /// <summary>
    /// Seconds for one move. Start inverts it, so 0.1 gives a speed of 10 units per second; at 60
    /// fps each frame's step is about 0.167, so a one-unit move takes about six frames.
    /// </summary>
    public float moveTime = 0.1f;           

    private BoxCollider2D boxCollider; 	
    private Rigidbody2D rb2D;
    /// <summary>
    /// Cached reciprocal of moveTime, so each frame's step is a multiply. A moveTime of 0 makes it
    /// infinity, and MoveTowards then lands on the target in one step.
    /// </summary>
    private float inverseMoveTime;			

    protected virtual void Start ()
    {
        boxCollider = GetComponent <BoxCollider2D> ();
        rb2D = GetComponent <Rigidbody2D> ();
        inverseMoveTime = 1f / moveTime;
    }

    /// <summary>
    /// Casts toward the destination, then either starts the move or flags the blocked unit. The out
    /// hit is filled in on every path, so AttemptMove can inspect it even after a successful move.
    /// </summary>
    protected bool Move (int xDir, int yDir, out RaycastHit2D hit)
    {
        Vector2 start = transform.position;
        // The destination is offset by (xDir, yDir) in world units; for example, (1, 0) from (3,
        // 2) gives (4, 2).
        Vector2 end = start + new Vector2 (xDir, yDir);
        
    	// Turned off so the cast does not report the mover's own box; it is turned back on before
    	// either return.
    	boxCollider.enabled = false;

        if (this.gameObject.name == "FriendUndead1(Clone)" || this.gameObject.name == "FriendUndead1" || this.gameObject.name == "FriendUndead2(Clone)" || this.gameObject.name == "FriendUndead2" || this.gameObject.name == "FriendSpirit1(Clone)" || this.gameObject.name == "FriendSpirit1" || this.gameObject.name == "FriendMerc1Raider" || this.gameObject.name == "FriendMerc2Captain" || this.gameObject.name == "FriendMerc3Warrior")
        {
            // These named friendly units cast back from the target tile toward the start, so the
            // hit reported can differ from the linecast below.
            hit = Physics2D.Raycast(end, start - end, (start - end).magnitude, blockingLayer);           
        }
        else
            hit = Physics2D.Linecast(start, end, blockingLayer);

        // hit.collider is read only inside this check, so a cast that hits nothing is not
        // dereferenced.
        if (hit.transform != null)
            print("hitting: "+hit.collider.name+ " at "+hit.transform.position+" on layer: "+hit.transform.gameObject.layer+ " with tag1: "+ hit.transform.gameObject.tag + " tag2: "+hit.transform.tag);
        boxCollider.enabled = true;

        // The path counts as free if nothing was hit or the hit object sits on the Default layer
        // (0).
        if (hit.transform == null || hit.transform.gameObject.layer == 0)
        {   
            if (this.gameObject.name == "Player" || this.gameObject.name == "Player2" || this.gameObject.name == "Player3" || this.gameObject.name == "Player4")
            {
                this.gameObject.GetComponent<Player>().blockedMove = false;
            }

            StartCoroutine (SmoothMovement (end));

            return true;
        }


        // Enemies also pass through layer-8 objects unless those are tagged Player or Enemy.
        // Player-tagged or Enemy-tagged objects on layer 8 still block them.
        if (hit.transform.gameObject.layer == 8 && this.gameObject.tag == "Enemy" && hit.transform.tag != "Player" && hit.transform.tag != "Enemy")
        {
            StartCoroutine(SmoothMovement(end));

            return true;
        }
            

        // if hitting a building 
        if (this.gameObject.name == "Player" || this.gameObject.name == "Player2" || this.gameObject.name == "Player3" || this.gameObject.name == "Player4")
        {
            // The four player names are flagged as blocked whatever layer stopped them, so the
            // layer-8 skipWalk branch below never applies to them.
            this.gameObject.GetComponent<Player>().blockedMove = true;
        }
        else if (hit.transform.gameObject.layer == 8)
        {            
            if (this.gameObject.tag == "Player")
            {
                // A Player-tagged object without a Player component is treated as a Friend and
                // must carry a Friend component.
                if (this.gameObject.GetComponent<Player>() == null)
                  this.gameObject.GetComponent<Friend>().skipWalk = true;            
                else
                  this.gameObject.GetComponent<Player>().skipWalk = true;
            }
            else if (this.gameObject.tag == "Enemy")
            {
                this.gameObject.GetComponent<Enemy>().skipWalk = true;
            }
        }        

        // Blocked: no coroutine starts, and hit still names the blocker for AttemptMove.
        return false;
    }

    /// <summary>
    /// Each frame moves the rigidbody up to inverseMoveTime * deltaTime toward end. MoveTowards
    /// returns end exactly on the last step, so the squared distance reaches zero and the loop
    /// stops.
    /// </summary>
    protected IEnumerator SmoothMovement (Vector3 end)
    {
        float sqrRemainingDistance = (transform.position - end).sqrMagnitude;

        while (sqrRemainingDistance > float.Epsilon)
        {
            Vector3 newPosition = Vector3.MoveTowards(rb2D.position, end, inverseMoveTime * Time.deltaTime);

            rb2D.MovePosition (newPosition);

            sqrRemainingDistance = (transform.position - end).sqrMagnitude;

            //Return and loop until sqrRemainingDistance is close enough to zero to end the function
            yield return null;
        }
    }
    
    //The virtual keyword means AttemptMove can be overridden by inheriting classes using the override keyword.
    protected virtual void AttemptMove <T> (int xDir, int yDir)
        where T : Component
    {    
            
        RaycastHit2D hit;
        // Move may already have started the move; hit is set either way.
        bool canMove = Move (xDir, yDir, out hit);

        // doesn't have hit.transform
        if (hit.transform == null)
            return;

        print(this.gameObject.name+"***************hit.transform.name: "+ hit.transform.name);

        // An enemy hitting one of the six named friendly units looks up its Friend component
        // instead of T and marks "Friend" as under attack.
        if (this.gameObject.tag == "Enemy" && hit.transform.name == "FriendUndead1(Clone)")
        {
            Friend hitComponent = hit.transform.GetComponent<Friend>();

            GameManager.instance.theOneUnderAttack = "Friend";
            
            if (!canMove && hitComponent != null)            
                OnCantMove(hitComponent);
        }
        else if (this.gameObject.tag == "Enemy" && hit.transform.name == "FriendUndead2(Clone)")
        {
            Friend hitComponent = hit.transform.GetComponent<Friend>();

            GameManager.instance.theOneUnderAttack = "Friend";

            if (!canMove && hitComponent != null)
                OnCantMove(hitComponent);
        }
        else if (this.gameObject.tag == "Enemy" && hit.transform.name == "FriendSpirit1(Clone)")
        {
            Friend hitComponent = hit.transform.GetComponent<Friend>();

            GameManager.instance.theOneUnderAttack = "Friend";

            if (!canMove && hitComponent != null)
                OnCantMove(hitComponent);
        }
        else if (this.gameObject.tag == "Enemy" && hit.transform.name == "FriendMerc1Raider")
        {
            Friend hitComponent = hit.transform.GetComponent<Friend>();

            GameManager.instance.theOneUnderAttack = "Friend";

            if (!canMove && hitComponent != null)
                OnCantMove(hitComponent);
        }
        else if (this.gameObject.tag == "Enemy" && hit.transform.name == "FriendMerc2Captain")
        {
            Friend hitComponent = hit.transform.GetComponent<Friend>();

            GameManager.instance.theOneUnderAttack = "Friend";

            if (!canMove && hitComponent != null)
                OnCantMove(hitComponent);
        }
        else if (this.gameObject.tag == "Enemy" && hit.transform.name == "FriendMerc3Warrior")
        {
            Friend hitComponent = hit.transform.GetComponent<Friend>();

            GameManager.instance.theOneUnderAttack = "Friend";

            if (!canMove && hitComponent != null)
                OnCantMove(hitComponent);
        }
        else
        {
            T hitComponent = hit.transform.GetComponent<T>();

            // Set whenever anything was hit, even when canMove is true, as when an enemy passes
            // through a layer-8 object.
            GameManager.instance.theOneUnderAttack = "Player";
            
            // OnCantMove runs only when the move failed and the hit object carries the requested
            // component.
            if (!canMove && hitComponent != null)
                OnCantMove(hitComponent);
        }           
        
    }
    
    //The abstract modifier indicates that the thing being modified has a missing or incomplete implementation.
    //OnCantMove will be overriden by functions in the inheriting classes.
    protected abstract void OnCantMove <T> (T component)
        where T : Component;
}
