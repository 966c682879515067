using UnityEngine;

/// <summary>
/// Holds the last face reported by one of its child face triggers; nothing here resets it between
/// rolls.
/// </summary>
public class Dice : MonoBehaviour
{
    public int m_diceResult;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
