using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only a SceneLoader reference and has no behaviour of its own.
/// </summary>
public class TemplateController : MonoBehaviour
{
    public SceneLoader load;
    

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
