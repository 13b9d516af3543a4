using UnityEngine;

public class csActorScenario : MonoBehaviour
{
    private csActor parent = null;
    private Animation targetAni = null;

   
    public Vector3 pos;
    public Vector3 nextPos;
    private Vector3 moveDir;
    private float moveLen;
    private float moveTime;
    private bool isMove;
    
    private int fieldCount;
    
	
    /// <summary>
    /// Requires a csActor on the same object, since parent is dereferenced. Clips from this
    /// object's Animation are copied in only where the name is free. This Animation is then
    /// disabled when another Animation is the target, so that only one component plays.
    /// </summary>
    void Start()
    {
        parent = GetComponent<csActor>();
      
        
        targetAni = parent.targetAni;
        Animation dataAni = GetComponent<Animation>();
        if (dataAni != null)
        {
            if (targetAni == null)
            {
                targetAni = dataAni;
            }
            else
            {
                foreach (AnimationState anim in dataAni)
                {
                    if (targetAni.GetClip(anim.name) == null)
                    {
                        //기존 타겟에 애니메이션이 등록이 안되어 있으면
                        targetAni.AddClip(anim.clip, anim.name);
                    }
                }
            }

            if (targetAni != dataAni)
            {
                dataAni.enabled = false;
            }
        }
        
        
        csLayerControl layerControl = GetComponent<csLayerControl>();
        if (layerControl != null)
        {
            layerControl.ChangeLayer("Default");
        }
    }

    private void RandomMovePos(Vector3 argPos )
    {
        Quaternion quat = Quaternion.Euler(0, Random.Range(0f, 360f), 0);
        // Nested Random.Range makes small offsets more likely. argPos.x and argPos.y become world
        // x and z.
        Vector3 randomPos = new Vector3(Random.Range(0f, Random.Range(0f , argPos.z)), 0, 0);
        Vector3 revPos = quat * randomPos;

        
        pos = transform.position;
        nextPos = new Vector3(argPos.x, 0, argPos.y) + revPos;
        moveDir = nextPos - pos;
        moveLen = moveDir.magnitude;
        moveDir.Normalize();

        moveTime = moveLen * 1f;

    }

    private void RandomMoveCenter()
    {
        pos = transform.position;
        // The heading is wrapped into [0, 360).
        float degree = Mathf.Atan2(pos.x, pos.z)*Mathf.Rad2Deg - 90f;
        if (degree < 0)
        {
            degree += 360f;
        }
        
        
        float randomAngle = Random.Range(-90f, 90f);

        Quaternion quat = Quaternion.Euler(0, degree + randomAngle, 0);
        
        //좀더 안쪽으로 이동 시킴
        float posLen = pos.magnitude;
        // The target radius is at least 3.3 when within 2.5 of the origin, otherwise at least 2.3,
        // and below 6.9.
        Vector3 toPos = new Vector3(Random.Range( (posLen < 2.5f) ? 3.3f : 2.3f, 6.9f), 0, 0);

        nextPos = quat * toPos;
        moveDir = nextPos - pos;
        moveLen = moveDir.magnitude;
        moveDir.Normalize();

        moveTime = moveLen * 1f;

    }

    // Update is called once per frame
    void Update()
    {
        //기본 모션 구상 ~
        if (targetAni.isPlaying == false)
        {
            // Falls back to BattleIdle00 when no Idle00 clip is registered.
            if (targetAni["Idle00"] == null)
            {
                targetAni.Play("BattleIdle00");
            }
            else
            {
                targetAni.Play("Idle00");
            }
        }

        if (isMove)
        {
            // moveDir is unit length, so movement is one world unit per second, matching moveTime
            // = moveLen.
            transform.position += moveDir * Time.deltaTime;
        }

        
    }
}
