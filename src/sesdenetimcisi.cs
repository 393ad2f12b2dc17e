using UnityEngine;

public class sesdenetimcisi : MonoBehaviour
{

    public AudioSource sesci;
    public AudioClip butonsesi;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Play restarts the clip, so rapid clicks cut each other off.
    /// </summary>
    public void buton_tikla()
    {
        sesci.clip = butonsesi;
        sesci.Play();
    }
}
