/*
 * Moves the player from the horizontal and vertical input axes. Each time its scene starts, it
 * places the player and removes characters according to static state that survives scene loads.
 * The ChangeScene triggers set interaction, the interactN flags and helped before loading another
 * scene. When a scene with this component starts again, Start maps interaction to a spawn point
 * near the character last met and destroys each character whose flag is 1. Start also stores the
 * static instance that setPosition1 relies on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovePlayer : MonoBehaviour
{

    public float speed;
    /// <summary>
    /// This is set in Start. setPosition1 dereferences it, so calling setPosition1 before any
    /// MovePlayer has started throws a NullReferenceException.
    /// </summary>
    public static MovePlayer instance;

    /// <summary>
    /// The last chosen spawn point. Being static, it keeps its value across scene loads until Start
    /// or setPosition1 overwrites it.
    /// </summary>
    public static Vector3 _position;

    /// <summary>
    /// Meetings 1 to 9 set this to their own number, PlayButton.LoadTutorialScene sets 11, and the
    /// end-game and tutorial triggers set 0. Start turns the value into a spawn point.
    /// </summary>
    public static int interaction;
    /// <summary>
    /// There is one flag per character. The matching trigger sets it to 1 and the end-game trigger
    /// resets it to 0; a 1 makes Start destroy that character.
    /// </summary>
    public static int interact1=0;
    public static int interact2 = 0;
    public static int interact3 = 0;
    public static int interact4 = 0;
    public static int interact5 = 0;
    public static int interact6 = 0;
    public static int interact7 = 0;
    public static int interact8 = 0;
    public static int interact9 = 0;

    /// <summary>
    /// Count of meetings triggered; the end-game character stays only once all nine are done.
    /// </summary>
    public static int helped=0;

    /// <summary>
    /// Teleports the current instance to a fixed point and stores that point in _position. The next
    /// Start recomputes _position from interaction, so this point does not carry over a scene load.
    /// </summary>
    public static void setPosition1() {
        _position = new Vector3(13, 14, 234);
        instance.transform.position = _position;
        Debug.Log(_position + "Method");
    }

    void Start()
    {
        // The instance is stored before anything else, so static code such as setPosition1 can
        // reach this player.
        instance = this;
        // Any value outside 1 to 9 and 11 falls through to the final else. That includes the
        // default 0 a fresh run starts with. For example, after meeting 6 the player reappears at
        // (-344, 14, 369).
        if (interaction == 1) {
            _position = new Vector3(-148, 14, 273);
            Debug.Log(_position);
        } else if (interaction == 2) {
            _position = new Vector3(-212, 14, 251);
            Debug.Log(_position);
        }
        else if (interaction == 3)
        {
            _position = new Vector3(-278, 14, 263);
            Debug.Log(_position);
        }
        else if (interaction == 4)
        {
            _position = new Vector3(-264, 14, 376);
            Debug.Log(_position);
        }
        else if (interaction == 5)
        {
            _position = new Vector3(-375, 14, 311);
            Debug.Log(_position);
        }
        else if (interaction == 6)
        {
            _position = new Vector3(-344, 14, 369);
            Debug.Log(_position);
        }
        else if (interaction == 7)
        {
            _position = new Vector3(-334, 14, 455);
            Debug.Log(_position);
        }
        else if (interaction == 8)
        {
            _position = new Vector3(-195, 14, 415);
            Debug.Log(_position);
        }
        else if (interaction==9)
        {
            _position = new Vector3(-176, 14, 435);
            Debug.Log(_position);
        }
        else if (interaction == 11)
        {
            // This is the tutorial spawn point, selected by the 11 that
            // PlayButton.LoadTutorialScene stores.
            _position = new Vector3(194, 203, -158);
            Debug.Log(_position);
        }
        else {
            // This default spawn is used for 0 and for any other unmatched code.
            _position = new Vector3(-143, 14, 216);
            Debug.Log(_position);
        }

        // GameObject.Find returns only active objects with that exact name, or null. The null
        // check therefore skips a scene without this character.
        if (interact1==1) {
            GameObject karl = GameObject.Find("ICharacter1GO");
            if (karl) {
                // Unity destroys the object after the current update loop, before the frame is
                // rendered, so the character is never drawn.
                Destroy(karl.gameObject);
            }
        }

        if (interact2 == 1) {
            GameObject karl = GameObject.Find("ICharacter2GO");
            if (karl) {
                Destroy(karl.gameObject);
            }
        }

        if (interact3 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter3GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        if (interact4 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter4GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        if (interact5 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter5GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        if (interact6 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter6GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        if (interact7 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter7GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        if (interact8 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter8GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        if (interact9 == 1)
        {
            GameObject karl = GameObject.Find("ICharacter9GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        // With helped below 9 the end-game character is removed, so it only appears after all
        // nine meetings.
        if (helped < 9)
        {
            GameObject karl = GameObject.Find("ICharacter10GO");
            if (karl)
            {
                Destroy(karl.gameObject);
            }
        }

        // The point is applied to localPosition, so it is relative to the parent if the player has
        // one and in world coordinates otherwise.
        transform.localPosition = _position;
        Debug.Log(_position + "2");
        Debug.Log(MovePlayer.interaction);
    }

    // Update is called once per frame
    void Update()
    {
        // Y is fixed at 0, so input only moves the player across the X and Z plane. GetAxis gives
        // -1 to 1 per axis.
        Vector3 movement = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
        // The step is speed units per frame, so distance per second is speed times frame rate. For
        // example, at speed 2 with full input, 60 frames a second covers 120 units.
        transform.localPosition += movement * speed;
    }
}
