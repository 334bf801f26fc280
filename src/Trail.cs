/*
 * Draws a fading ribbon behind a moving object. Each LateUpdate splits the time since the last
 * update into IteratorSpan steps and calls Itterate for each; Itterate moves the transform to a
 * pose blended between the last frame and this one and records a section when far enough from the
 * frame's start. LateUpdate then restores the transform, and UpdateTrail rebuilds the mesh from
 * the sections. Start must run first because it allocates the mesh buffers.
 */
using UnityEngine;

[AddComponentMenu("Trail/Trail")]
[RequireComponent(typeof(MeshFilter))]
public class Trail : MonoBehaviour
{
	public float Height = 2.0f;
	public float MinDistance = 0.03f;
	public float LifeTime = 2.0f;
	public float IteratorSpan = 0.01f;
	public Color StartColor = Color.white;
	public Color EndColor = new Color (1, 1, 1, 0);
	public float CentrifugalSpeed = 0.0f;
	public int MaxSectionCount = 300;
	public bool AlwaysUp = false;

	private Vector3 _lastEulerAngles = Vector3.zero;
	private Vector3 _lastPosition = Vector3.zero;
	private Vector3 _lastMovedDir = Vector3.zero;
	private Vector3 _eulerAngles = Vector3.zero;

	private float _lastTime;
	private TronTrailSectionList _sections = new TronTrailSectionList();
	private TronTrailSection _currentSection;
	private Matrix4x4 _localSpaceTransform;

	private Mesh _mesh;
	private Vector3[] _vertices;
	private Color[] _colors;
	private Vector2[] _uv;
	private int[] _triangles;

	private MeshRenderer _meshRenderer;
	private Material _trailMaterial;

	static private float Min(float left, float right)
	{	
		return left >= right ? right : left;
	}
	static private int Min(int left, int right)
	{	
		return left >= right ? right : left;
	}

	private void Start ()
	{
		MeshFilter meshFilter = GetComponent<MeshFilter> ();
		_mesh = meshFilter.mesh;

		_meshRenderer = GetComponent<MeshRenderer> ();
		_trailMaterial = _meshRenderer.material;

		_lastTime = Time.time;
		_lastPosition = transform.position;
		_lastEulerAngles = transform.eulerAngles;
		_lastMovedDir = Vector3.zero;

		_vertices = new Vector3[MaxSectionCount * 2];
		for (int index = 0; index < _vertices.Length; ++index)
		{
			_vertices [index] = transform.localPosition;
		}

		_colors = new Color[MaxSectionCount * 2];
		_uv = new Vector2[MaxSectionCount * 2];
		// Each pair of neighbouring sections becomes a quad of two triangles; for index 1 the
		// vertices are 2, 3, 4 and 4, 3, 5. MaxSectionCount 300 gives 600 vertices and 1794
		// indices.
		_triangles = new int[(MaxSectionCount - 1) * 2 * 3];
		for (int index = 0; index < _triangles.Length / 6; ++index)
		{
			int baseIndex = index * 6;
			int baseVerIndex = index * 2;
			_triangles[baseIndex + 0] = baseVerIndex + 0;
			_triangles[baseIndex + 1] = baseVerIndex + 1;
			_triangles[baseIndex + 2] = baseVerIndex + 2;
			_triangles[baseIndex + 3] = baseVerIndex + 2;
			_triangles[baseIndex + 4] = baseVerIndex + 1;
			_triangles[baseIndex + 5] = baseVerIndex + 3;
		}

		_sections.SetCapibility (MaxSectionCount);
	}
	private void LateUpdate ()
	{
		//complete itterate trail
		Vector3 upPosition = transform.position;
		Vector3 movedDir = transform.position - _lastPosition;
		float distance = movedDir.magnitude;
		movedDir.Normalize ();
		_eulerAngles = transform.eulerAngles;

		Vector3 oldMovedDir = _lastMovedDir;
		float timeSpan = Time.time - _lastTime;
		// This is the share of the frame that one step covers: a 0.05 second frame with
		// IteratorSpan 0.01 gives 0.2, so the steps reach 0.2, 0.4 and on up to 1.0, and the clamp
		// holds any extra final step at 1.0. A zero timeSpan gives infinity, which the clamp turns
		// into 1.
		float progressSpan = IteratorSpan / timeSpan;
		float progress = 0.0f;
		Vector3 newPosition = _lastPosition;
		while (_lastTime <= Time.time) {
			_lastTime += IteratorSpan;
			progress += progressSpan;
			progress = Min (progress, 1.0f);

			newPosition = Itterate (_lastTime, progress, oldMovedDir, movedDir, distance);
		}
		// Itterate moved and rotated the transform on every step, so the real pose is put back
		// before the mesh is built.
		transform.position = upPosition;
		transform.eulerAngles = _eulerAngles;

		//update mesh	
		UpdateTrail (_lastTime, Time.deltaTime);

		_lastPosition = newPosition;
		_lastEulerAngles = _eulerAngles;
	}

	private void End ()
	{
		ClearTrail ();
	}

	public void SetTrailColor( Color color ){
		_trailMaterial.SetColor ("_TintColor", color);
	}

	public Vector3 Itterate (float itterateTime, float progress, Vector3 oldMovedDir, Vector3 newMovedDir, float distance)
	{
		// Both candidates travel distance times progress, one along the previous direction and one
		// along the current one; lerping between them by progress bends the path from the old
		// heading to the new, and at progress 1 it lands on the current position.
		Vector3 oldPosition = _lastPosition + oldMovedDir * distance * progress;
		Vector3 newPosition = _lastPosition + newMovedDir * distance * progress;
		
		Vector3 resultPosition = Vector3.Lerp (oldPosition, newPosition, progress);
		if (resultPosition != transform.position) {
			_lastMovedDir = resultPosition - transform.position;
			_lastMovedDir.Normalize();
		}
		transform.eulerAngles = new Vector3 (
				Mathf.LerpAngle (_lastEulerAngles.x, _eulerAngles.x, progress),
				Mathf.LerpAngle (_lastEulerAngles.y, _eulerAngles.y, progress),
				Mathf.LerpAngle (_lastEulerAngles.z, _eulerAngles.z, progress)
			);

		transform.position = resultPosition;

		// Distance is measured from the frame's start position, not from the last section, so
		// within one frame every step beyond MinDistance adds a section.
		if ((_lastPosition - resultPosition).sqrMagnitude > MinDistance * MinDistance) 
		{
			TronTrailSection section = new TronTrailSection ();
			section.point = resultPosition;
			if (AlwaysUp) {
				section.upDir = Vector3.up;
			}
			else {
				// This uses the rotation interpolated just above, so it must come after the
				// eulerAngles assignment.
				section.upDir = transform.TransformDirection (Vector3.up);
			}
			section.time = itterateTime;
			_sections.Add (section);
		}

		return resultPosition;
	}

	public void UpdateTrail (float currentTime, float deltaTime)
	{	
		_mesh.Clear ();

		// FadeOut is given the cutoff time currentTime minus LifeTime; if fewer than two sections
		// remain, the mesh stays cleared and nothing is drawn.
		_sections.FadeOut (currentTime - LifeTime);
		if (_sections.Count < 2) 
		{
			return;
		}

		_currentSection = _sections [0];
		_localSpaceTransform = transform.worldToLocalMatrix;
		int count = Min (_sections.Count, MaxSectionCount);
		for (int index = 0; index < _sections.Count; ++index) 
		{
			_currentSection = _sections [index];
			
			float sectionTime = currentTime - _currentSection.time;
			float progress = 0.0f;
			// Age over LifeTime, clamped to 0 through 1; the first section stays at 0 and keeps
			// StartColor. An age of 0.5 with LifeTime 2 gives 0.25.
			if (index != 0) {
				progress = Mathf.Clamp01(sectionTime / LifeTime);
			}
			Vector3 upDir = _currentSection.upDir;
			// Points are stored in world space and converted to local space; CentrifugalSpeed
			// moves both edges along upDir in proportion to age, and the top edge sits Height
			// further out.
			_vertices[index * 2] = _localSpaceTransform.MultiplyPoint( _currentSection.point + upDir * sectionTime * CentrifugalSpeed );
			_vertices[index * 2 + 1] = _localSpaceTransform.MultiplyPoint( _currentSection.point + upDir * (Height + sectionTime * CentrifugalSpeed));

			_uv[index * 2] = new Vector2(progress, 0.0f);
			_uv[index * 2 + 1] = new Vector2(progress, 1.0f);
			
			Color color = Color.Lerp (StartColor, EndColor, progress);
			_colors[index * 2] = color;
			_colors[index * 2 + 1] = color;
		}

		_mesh.vertices = _vertices;
		_mesh.colors = _colors;
		_mesh.uv = _uv;
		_mesh.triangles = _triangles;
	}
	
	public void ClearTrail ()
	{
		// LifeTime stays 0 after this call; the null check covers a call made before Start has
		// created the mesh.
		LifeTime = 0;

		if (_mesh != null) 
		{
			_mesh.Clear ();
			_sections.Clear ();
		}
	}
}
