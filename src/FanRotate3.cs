/*
 * Spins the object about its own up axis at a fixed speed each physics step, only while visible
 * unless it has no MeshRenderer.
 */
using UnityEngine;

/********************************************************************
	文件描述	: 风扇高速旋转脚本；绑定在需要的转动物体上
*********************************************************************/
public class FanRotate3 : MonoBehaviour
{
    private bool m_isInScreen;

    //player可能没有meshrenderer
    private bool m_isHasMeshRender = true;

    public float m_Speed = 10.0f;


    void Awake()
    {
        // Checked only once in Awake, so a MeshRenderer added or removed later is not noticed.
        m_isHasMeshRender = (gameObject.GetComponent<MeshRenderer>() != null);
    }


    void FixedUpdate()
    {
        if (m_isInScreen || (!m_isHasMeshRender))
        {
            transform.RotateAround(transform.up, Time.deltaTime * m_Speed);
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
