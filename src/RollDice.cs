using UnityEngine;

/// <summary>
/// Button target that forwards to the scene's game manager; its own dice array is not used for
/// rolling.
/// </summary>
public class RollDice : MonoBehaviour
{
    public Dice[] m_diceCollection;
    public GameManager gameManager;

    // Start is called before the first frame update
    void Start()
    {
        // Requires an object named exactly "Game Manager" carrying a GameManager component.
        gameManager = GameObject.Find("Game Manager").GetComponent<GameManager>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void RollAllDice()
    {
        gameManager.RollAllDice();
    }
}
