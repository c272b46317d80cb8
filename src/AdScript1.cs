using UnityEngine;

public class AdScript1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

   
}
