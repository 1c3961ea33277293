using UnityEngine;

public class TestCamera : MonoBehaviour {

    private bool _isLerping;
    private Vector3 _startPosition;
    private Vector3 _endPosition;
    private float _timeStartedLerping;
    public float timeTakenDuringLerp = 1f;
    public float distanceToMove = 10f;


    private Transform player;

    void Awake()
    {
        // Needs a scene object named exactly "player" at Awake, or Find returns null and
        // .transform throws.
        player = GameObject.Find("player").transform;
    }
    void StartLerping()
    {
        _isLerping = true;
        _timeStartedLerping = Time.time;

        // Start and end are the same point (x 0, two above player, z kept), so Lerp returns it at
        // any percentage.
        _startPosition = new Vector3(0, player.position.y + 2, this.transform.position.z);
        _endPosition = new Vector3(0, player.position.y + 2, this.transform.position.z);
    }

    void Update()
    {
         
        // Runs every frame, resetting the start time, so the camera just follows the player's
        // current height.
        StartLerping();
    }

    //We do the actual lerping in FixedUpdate()
    void FixedUpdate()
    {
        if (_isLerping)
        {
            //We want percentage = 0.0 when Time.time = _timeStartedLerping
            //and percentage = 1.0 when Time.time = _timeStartedLerping + timeTakenDuringLerp
            //In other words, we want to know what percentage of "timeTakenDuringLerp" the value
            //"Time.time - _timeStartedLerping" is.
            float timeSinceStarted = Time.time - _timeStartedLerping;
            float percentageComplete = timeSinceStarted / timeTakenDuringLerp;

            //Perform the actual lerping.
            this.transform.position = Vector3.Lerp(_startPosition, _endPosition, percentageComplete);

            //When we've completed the lerp, we set _isLerping to false
            if (percentageComplete >= 1.0f)
            {
                _isLerping = false;
            }
        }
    }
}
