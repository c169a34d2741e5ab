/*
 * Spins the object about its own right axis at a fixed speed each physics step, only while a
 * renderer reports it visible, unless it has no MeshRenderer.
 */
using UnityEngine;

/********************************************************************
	文件描述	: 风扇高速旋转脚本；绑定在需要的转动物体上
*********************************************************************/
public class FanRotate2 : MonoBehaviour
{
    private bool m_isInScreen;

    //player可能没有meshrenderer
    private bool m_isHasMeshRender = true;

    public float m_Speed = 10.0f;


    void Awake()
    {
        m_isHasMeshRender = (gameObject.GetComponent<MeshRenderer>() != null);
    }


    void FixedUpdate()
    {
        if (m_isInScreen || (!m_isHasMeshRender))
        {
            // Inside FixedUpdate, Time.deltaTime is the fixed timestep, so each step turns by
            // m_Speed times it.
            transform.RotateAround(transform.right, Time.deltaTime * m_Speed);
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
