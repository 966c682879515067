using UnityEngine;

public class DiceValue : MonoBehaviour
{
    public int m_diceFaceShown; // dice's face number
    private Dice m_dice; // dice holding the result

    // Start is called before the first frame update
    void Start()
    {
        // accessing to the dice's component
        m_dice = transform.parent.gameObject.GetComponent<Dice>(); 
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Each face trigger is a child of the die, so the face touching a tray object with a rigidbody
    /// overwrites the result; the last face to touch wins.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // tests if it collides with the dice box
        if (other.tag == "DiceBox")
        {
            // tests if the collided object's rigidbody is not null
            Rigidbody rb = other.gameObject.GetComponent<Rigidbody>();
            // Colliders tagged DiceBox without a rigidbody are ignored and leave the previous
            // result in place.
            if(rb != null)
            {
                // stores the result
                m_dice.m_diceResult = m_diceFaceShown;
            }
        }
    }
}
