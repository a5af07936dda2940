// Replaces the iTween tween library (not served by any registry): only MoveTo, which moves a
// target's transform to a position over a time, frame by frame, then removes itself.
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { easeInQuad }

    public EaseType easeType = EaseType.easeInQuad;
    Vector3 from, to;
    float time, elapsed;

    public static void MoveTo(GameObject target, Vector3 position, float time)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.from = target.transform.position;
        tween.to = position;
        tween.time = time;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = time > 0f ? System.Math.Clamp(elapsed / time, 0f, 1f) : 1f;
        transform.position = from + (to - from) * (t * t);
        if (t >= 1f) Destroy(this);
    }
}
