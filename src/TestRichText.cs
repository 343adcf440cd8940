/*
 * Registers a listener on the assigned RichText that logs both values it receives as warnings.
 */
using UnityEngine;

public class TestRichText : MonoBehaviour
{
    public RichText richText;

    void Start()
    {
        richText.SetListener((name, para) =>
        {
            Debug.LogWarning(name);
            Debug.LogWarning(para);
        });
    }

    void Update()
    {
        Input.GetKeyDown(KeyCode.Q);
    }
}
