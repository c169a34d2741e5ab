/*
 * Spins the object about its own forward axis each physics step, at a speed picked whenever it is
 * enabled, but only while visible unless it lacks a MeshRenderer.
 */
using UnityEngine;

/********************************************************************
	文件描述	: 风扇缓慢旋转脚本；绑定在需要的转动物体上
*********************************************************************/
public class FanRotate1 : MonoBehaviour
{
    private float m_Speed;
    private bool m_isInScreen;
    public float factor = 2.0f;
    public bool randomSpeed = true;

    //player可能没有meshrenderer
    private bool m_isHasMeshRender = true;

    // Use this for initialization
    void OnEnable()
    {
        if (randomSpeed == true)
        {
            // With factor 2 this gives a speed between 2 and 4, rolled again on each enable.
            m_Speed = Random.Range(1.0f, 2.0f) * factor;
        }
        else
        {
            m_Speed = factor;
        }
        m_isHasMeshRender = (gameObject.GetComponent<MeshRenderer>() != null);
    }

    void FixedUpdate()
    {
        // Objects without a MeshRenderer skip the visibility check and always spin.
        if (m_isInScreen || (!m_isHasMeshRender))
        {
            transform.RotateAround(transform.forward, Time.deltaTime * m_Speed);
        }
    }

    void OnBecameVisible()
    {
        m_isInScreen = true;
    }

    void OnBecameInvisible()
    {
        m_isInScreen = false;
    }
}
