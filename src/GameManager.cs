using UnityEngine;

public class GameManager : MonoBehaviour
{
    public Dice[] m_diceCollection;

    // Start is called before the first frame update
    void Start()
    {
        // rolls the dice when the scene starts
        RollAllDice();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Each die gets an upward impulse of 4 to 6 with a sideways drift of at most 1.5 on X and Z,
    /// plus a spin impulse of 60 to 360 on every axis. Impulses add to current velocity, so rolling
    /// a moving die stacks with its motion.
    /// </summary>
    public void RollAllDice()
    {
        // iterates on the dice array
        for (int i = 0; i < m_diceCollection.Length; i++)
        {
            // gets random values for the forces
            float valueX = Random.Range(-1.5f, 1.5f);
            float valueY = Random.Range(4.0f, 6.0f);
            float valueZ = Random.Range(-1.5f, 1.5f);
            Debug.Log("Force = " + valueX + " , " + valueY + " , " + valueZ);
            // gets random values for the rotation forces
            float valueXRot = Random.Range(60.0f, 360.0f);
            float valueYRot = Random.Range(60.0f, 360.0f);
            float valueZRot = Random.Range(60.0f, 360.0f);
            Debug.Log("Rotation Force = " + valueXRot + " , " + valueYRot + " , " + valueZRot);
            Vector3 rotForce = new Vector3(valueXRot, valueYRot, valueZRot);
            // accessing to the dice rigidbody
            Rigidbody rb = m_diceCollection[i].GetComponent<Rigidbody>();
            // applies the forces to dice rigidbody
            rb.AddForce(valueX, valueY, valueZ, ForceMode.Impulse);
            // applies the rotation forces to dice rigidbody
            rb.AddTorque(rotForce, ForceMode.Impulse);
        }
    }
}
