/*
 * Counts ring colliders this object enters and hides each one; at twelve it shows the level-end
 * panel and loads GameOver five seconds later.
 */
using UnityEngine;

public class trigger : MonoBehaviour
{
    // Start is called before the first frame update
    public int ringcount;
    void Start()
    {
        

        
    }

public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag=="ring")
            
            
        {
            ringcount++;
            other.gameObject.SetActive(false);
            if(ringcount  == 12)
            {
                GamePlay.instance.LevelEndPannel.SetActive(true);
                // Invoke finds gameover by its name, so renaming that method breaks the delay.
                Invoke("gameover",5f);
            }

        }
    }
    public void gameover()
    {
        GameOver.leveldone=true;
        UnityEngine.SceneManagement.SceneManager.LoadScene("GameOver");
    }
}
