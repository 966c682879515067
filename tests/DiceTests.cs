/*
 * Checks the dice scripts against the stub engine. A scene start and a button press must both roll
 * dice through the game manager. A face touching a DiceBox-tagged collider whose object has a
 * Rigidbody must set its die's result. MakeDie and MakeFace build the objects each check needs,
 * and MakeFace gives every face its number and parent before Start is sent.
 */
using UnityEngine;
using Xunit;

public class DiceTests
{
    private static Dice MakeDie()
    {
        GameObject die = new GameObject("Dice");
        die.AddComponent<Rigidbody>();
        return die.AddComponent<Dice>();
    }

    private static GameObject MakeFace(Dice dice, int number)
    {
        DiceValue face = new GameObject("Face").AddComponent<DiceValue>();
        face.m_diceFaceShown = number;
        face.transform.parent = dice.transform;
        face.gameObject.SendMessage("Start");
        return face.gameObject;
    }

    [Fact]
    public void SceneStartRollsEveryDie()
    {
        GameManager gameManager = new GameObject("Scene").AddComponent<GameManager>();
        gameManager.m_diceCollection = new[] { MakeDie(), MakeDie() };
        gameManager.gameObject.SendMessage("Start");
        foreach (Dice dice in gameManager.m_diceCollection)
        {
            Rigidbody rb = dice.GetComponent<Rigidbody>();
            Vector3 force = rb.velocity, spin = rb.angularVelocity;
            // Each die is new, so its velocity holds a single roll, with x and z within ±1.5 and y
            // between 4 and 6.
            Assert.All(new[] { force.x, force.z }, s => Assert.InRange(s, -1.5f, 1.5f));
            Assert.InRange(force.y, 4f, 6f);
            Assert.All(new[] { spin.x, spin.y, spin.z }, s => Assert.InRange(s, 60f, 360f));
        }
    }

    [Fact]
    public void ButtonRollsThroughGameManagerAndStacks()
    {
        Dice dice = MakeDie();
        new GameObject("Game Manager").AddComponent<GameManager>().m_diceCollection = new[] { dice };
        RollDice button = new GameObject("Button").AddComponent<RollDice>();
        button.gameObject.SendMessage("Start");
        button.RollAllDice();
        button.RollAllDice();
        // The manager's Start is never sent, so both impulses come from the button. The stub adds
        // each impulse to velocity, so two presses of 4 to 6 each give a y between 8 and 12.
        Assert.InRange(dice.GetComponent<Rigidbody>().velocity.y, 8f, 12f);
    }

    [Fact]
    public void LastFaceEnteringTrayWithRigidbodySetsResult()
    {
        Dice dice = MakeDie();
        GameObject three = MakeFace(dice, 3), five = MakeFace(dice, 5);
        GameObject tray = new GameObject("Tray") { tag = "DiceBox" };
        tray.AddComponent<Rigidbody>();
        three.SendMessage("OnTriggerEnter", tray.AddComponent<Collider>());
        Assert.Equal(3, dice.m_diceResult);
        five.SendMessage("OnTriggerEnter", tray.GetComponent<Collider>());
        Assert.Equal(5, dice.m_diceResult);
        // a DiceBox without a rigidbody, and an untagged die with one, leave the result
        three.SendMessage("OnTriggerEnter", new GameObject("Box") { tag = "DiceBox" }.AddComponent<Collider>());
        // MakeDie sets no tag, so this collider's object is untagged even though it has a
        // Rigidbody.
        three.SendMessage("OnTriggerEnter", MakeDie().gameObject.AddComponent<Collider>());
        Assert.Equal(5, dice.m_diceResult);
    }
}
