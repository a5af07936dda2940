/*
 * Repositions two scene objects once at start to fit the main camera's aspect ratio, choosing
 * among three layouts: aspect at least 1.7, at least 1.5, or narrower.
 */
using UnityEngine;

public class Rozliseni : MonoBehaviour {

    public GameObject zona, zona2;
   

	void Start ()
    {
        if (Camera.main.aspect >= 1.7f)
        {
            //16:9
            print("16:9");
            // In the widest layout only zona moves; zona2 keeps its scene position.
            zona.transform.localPosition = new Vector2(806, -280);
        }
        else if (Camera.main.aspect >= 1.50f)
        {
            //3:2
            zona.transform.localPosition = new Vector2(758, -280);
            zona2.transform.localPosition = new Vector3(4.5f, 0.85f, 1);
            print("3:2");
        }
        else
        {
            print("4:3");
            //4:3

            zona.transform.localPosition = new Vector2(650,-280);
            zona2.transform.localPosition = new Vector3(4.36f, 0.85f, 1);
        }
    }
}
