using UnityEngine;
using UnityEngine.EventSystems;

public class DrawLineButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public delegate void LineStartDrawListener();
    
    /// <summary>
    /// Starts with an empty handler so raising the event needs no null check when nothing has
    /// subscribed.
    /// </summary>
    public static event LineStartDrawListener LineStartDrawListeners = () => {};
    
    public Levels Levels;
    
    public GameObject LinePrefab;

    private bool m_IsDown;
    private Line m_Line;

	void Start ()
    {
        m_IsDown = false;
	}

	void Update ()
    {
		if (m_IsDown)
		{
		    // While pressed, each frame adds the cursor's world position to the line begun in
		    // OnPointerDown.
		    m_Line.AddPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));
		}
	}

	public void OnPointerDown(PointerEventData eventData)
	{
	    m_IsDown = true;
	    Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
	    // Flattened to z = 0 so the new line sits on the 2D plane rather than at the camera's
	    // depth.
	    mousePosition.z = 0f;
	    GameObject instantiatedLine = Instantiate(LinePrefab, mousePosition, Quaternion.identity, Levels.CurrentLevel.transform);
	    m_Line = instantiatedLine.GetComponent<Line>();

	    // Raised only after m_Line is assigned.
	    LineStartDrawListeners();
	}

	public void OnPointerUp(PointerEventData eventData)
	{
	    m_IsDown = false;
	    // Guards against a release without a line in progress.
	    if (m_Line != null)
	    {
	        m_Line.Finish();
	    }

	    m_Line = null;
	}
}
