/*
 * On start, copies finalLootNumber from the LevelLoad object's component into this object's own
 * Text, replacing any assigned lootText.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinalLoot : MonoBehaviour
{
	GameObject lootObject;
	public Text lootText;

    void Start()
    {
        lootText = GetComponent<Text>();
        lootObject = GameObject.Find("LevelLoad");
        lootText.text = lootObject.GetComponent<LevelLoad>().finalLootNumber.ToString();

    }

	// Update is called once per frame
	void Update ()
	{
	}
}
