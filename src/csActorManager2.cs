/*
 * Tracks every csActor2 on a one-dimensional battle line, keyed both by a reference name and by an
 * integer refIndex handed out in AddActor, and answers spatial queries against that registry. The
 * queries walk the name-keyed collection by position, treat any actor whose bloc differs from the
 * asking actor as an enemy, and mostly skip dead ones. PushEnemy goes further and moves enemies
 * along the pusher's facing. A per-type pool of ActorPoolClass objects is bound to refIndex
 * values, and removing an actor passes its index to every pooled object. The shared listTargets
 * and closestCenterPos are scratch state reused by several searches.
 */
using System;
using System.Collections.Generic;
using static csCommon;
using System.Linq;
using UnityEngine;

public class csActorManager2 : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake and set back to null in OnDestroy, so a read before Awake or after
    /// destruction yields null.
    /// </summary>
    public static csActorManager2 instance = null;
    /// <summary>
    /// Primary registry keyed by ref name; every query below iterates this one by position rather
    /// than listActorByIndex.
    /// </summary>
    private JDic<csActor2> listActor;
    /// <summary>
    /// Holds the same actors keyed by refIndex; AddActor, RemoveActor and ClearActorByBloc update
    /// both collections together so they stay in step.
    /// </summary>
    private JIDic<csActor2> listActorByIndex;
    /// <summary>
    /// Static reference point read by the static SortClosest comparer; it has to be written just
    /// before each sort, as the GetClosestTarget methods do.
    /// </summary>
    private static float closestCenterPos = 0;
    /// <summary>
    /// Pools are keyed by the concrete type requested in GetPoolClass, and only that method adds to
    /// them, so each list holds instances of its key type.
    /// </summary>
    private  JTDic<List<ActorPoolClass>> listPoolClass = new JTDic<List<ActorPoolClass>>();

    public string myActor;

    private int refIndexCount = 0;

    /// <summary>
    /// Scratch list shared by PushEnemy and the GetClosestTarget methods; each clears it before
    /// filling, so its contents only mean something within one call.
    /// </summary>
    private List<csActor2> listTargets = new List<csActor2>();

    /// <summary>
    /// The first pooled entry whose IsUse() is false is cleared and reused; when none is free a new
    /// T is created and appended. Either way SetUse binds the result to argRefIndex before it is
    /// returned.
    /// </summary>
    public T GetPoolClass<T>(int argRefIndex) where T : ActorPoolClass, new()
    {
        T rev = null;

        if (!listPoolClass.ContainsKey(typeof(T)))
        {
            listPoolClass[typeof(T)] = new List<ActorPoolClass>();
        }

        for (int i = 0; i < listPoolClass[typeof(T)].Count; i++)
        {
            if (!listPoolClass[typeof(T)][i].IsUse())
            {
                // The cast cannot yield null here, because the list under typeof(T) only ever
                // receives objects created as T.
                rev = listPoolClass[typeof(T)][i] as T;
                rev.Clear();
                break;
            }
        }

        if (rev == null)
        {
            rev = new T();
            listPoolClass[typeof(T)].Add(rev);
        }

        rev.SetUse(argRefIndex);

        return rev;
    }

    /// <summary>
    /// Calls UseEnd with the index on every pooled object of every type; which objects actually
    /// release is left to UseEnd.
    /// </summary>
    void RemoveActorPool(int argRefIndex)
    {
        for (int i = 0; i < listPoolClass.Count; i++)
        {
            List<ActorPoolClass> pool = listPoolClass.GetValueAt(i);
            for (int j = 0; j < pool.Count; j++)
            {
                pool[j].UseEnd(argRefIndex);
            }
        }
    }
    
    void Awake()
    {
        instance = this;
        listActor = new JDic<csActor2>();
        listActorByIndex = new JIDic<csActor2>();
    }

    void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// Matching actors are only marked dead through SetDie and stay registered; ClearActorByBloc is
    /// what removes them.
    /// </summary>
    public void KillActorByBloc(eBlocType argBloc)
    {
        for (int i = 0; i < listActor.Count; i++)
        {
            csActor2 actor = listActor.GetValueAt(i);
            if (actor.bloc == argBloc)
            {
                actor.SetDie();
            }
        }
    }
    
    public void ClearActorByBloc(eBlocType argBloc)
    {
        // Keys are copied first because removing entries during an index-based walk would shift
        // later entries and skip some.
        List<String> removeKeys = new List<string>();
        for (int i = 0; i < listActor.Count; i++)
        {
            removeKeys.Add(listActor.GetKeyAt(i));
        }

        for (int i = 0; i < removeKeys.Count; i++)
        {
            string key = removeKeys[i];
            if (listActor[key].bloc == argBloc)
            {
                // The pool release and the index removal both read refIndex through
                // listActor[key], so they must run before the name entry is removed.
                RemoveActorPool(listActor[key].refIndex);
            
                listActorByIndex.Remove(listActor[key].refIndex);
                listActor.Remove(key);
            }
        }
    }

    public void RemoveActor(string argRefName)
    {
        // An unknown name is ignored; otherwise the same release-then-remove order as
        // ClearActorByBloc applies.
        if (listActor.ContainsKey(argRefName))
        {
            RemoveActorPool(listActor[argRefName].refIndex);
            
            listActorByIndex.Remove(listActor[argRefName].refIndex);
            listActor.Remove(argRefName);
        }
    }

    public int AddActor(string argRefName, csActor2 argActor)
    {
        // A duplicate name returns -1 and leaves the counter untouched.
        if (listActor.ContainsKey(argRefName))
        {
            return -1;
        }
        // The counter is bumped before use and again after the return value is read: from 0, the
        // first actor gets 1, 1 is returned and the counter ends at 2, so the next actor gets 3.
        refIndexCount++;
        listActor.Add(argRefName, argActor);
        listActorByIndex.Add(refIndexCount, argActor);
        argActor.refIndex = refIndexCount;
        return refIndexCount++;
    }

    /// <summary>
    /// Orders by absolute distance from closestCenterPos; equal distances return 0, and List.Sort
    /// is unstable, so tied actors come out in no fixed order.
    /// </summary>
    public static int SortClosest(csActor2 argA, csActor2 argB)
    {
        float vA = Mathf.Abs(argA.pos - csActorManager2.closestCenterPos);
        float vB = Mathf.Abs(argB.pos - csActorManager2.closestCenterPos);
        if (vA < vB)
        {
            return -1;
        }
        else if (vA > vB)
        {
            return 1;
        }
        return 0;
    }

    public csActor2 GetActor(string argRefName)
    {
        csActor2 rev;
        if (listActor.TryGetValue(argRefName, out rev))
        {
            return rev;
        }
        else
        {
            return null;
        }
    }
    
    /// <summary>
    /// Unlike the name overload, a miss here also logs an error before returning null.
    /// </summary>
    public csActor2 GetActor(int argRefIndex)
    {
        csActor2 rev;
        if (listActorByIndex.TryGetValue(argRefIndex, out rev))
        {
            return rev;
        }
        else
        {
            Debug.LogError($"Invalid RefIndex:{argRefIndex}");
            return null;
        }
    }
    
    public int GetAliveBlocActorCount(eBlocType argBloc)
    {
        int count = 0;

        for( int i=0; i<listActor.Count; i++)
        {
            csActor2 cActor = listActor.GetValueAt(i);
            // eBlocType.All acts as a wildcard and counts every living actor.
            if (argBloc == eBlocType.All || cActor.bloc == argBloc)
            {
                if (cActor.isDie == false)
                {
                    count++;
                }
            }
        }

        return count;
    }
    
    public int GetAliveActorCount(eBlocType argBloc)
    {
        int count = 0;

        for( int i=0; i<listActor.Count; i++)
        {
            csActor2 cActor = listActor.GetValueAt(i);
            // Here All is compared literally, so it only matches actors whose own bloc is All.
            if (cActor.bloc == argBloc)
            {
                if (cActor.isDie == false)
                {
                    count++;
                }
            }
        }

        return count;
    }

    /// <summary>
    /// Pushes living enemies ahead of the named actor to at least argPushLen beyond it, stacking
    /// several targets and stopping each short of the stage edge or of any enemy too heavy to push.
    /// </summary>
    public void PushEnemy(string argPushActor, double argPushLen)
    {
        csActor2 pActor;
        if (listActor.TryGetValue(argPushActor, out pActor))
        {
            double actorPos = pActor.pos;
            // Stays 0 when nowDir is neither "right" nor "left".
            double distLimitPos = 0;

            if (csBattleManager.nonCheckStageLimit == false)
            {
                if (pActor.nowDir == "right")
                {
                    distLimitPos = csStage.instance.rightMax;
                }

                if (pActor.nowDir == "left")
                {
                    distLimitPos = csStage.instance.leftMax;
                }
            }
            else
            {
                if (pActor.nowDir == "right")
                {
                    // When stage limits are switched off, these far-off bounds make the push
                    // effectively unbounded.
                    distLimitPos = 100000d;
                }

                if (pActor.nowDir == "left")
                {
                    distLimitPos = -100000d;
                }
            }
            

            listTargets.Clear();
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 actor = listActor.GetValueAt(i);
                if (actor.isDie) continue;

                if (actor.bloc == pActor.bloc) continue;

                double diff = actor.pos - actorPos;
                
                // An enemy at exactly the pusher's position passes both direction checks.
                if (pActor.nowDir == "right" && diff < 0 ) continue;
                if (pActor.nowDir == "left" && diff > 0 ) continue;

                double dist = Math.Abs(diff);

                // A pusher at least as heavy takes an enemy whose body reaches within the push
                // length; with argPushLen 2 and body size 0.5, enemies closer than 2.5 are taken.
                if (pActor.GetHeavyLevel() >= actor.GetHeavyLevel())
                {
                    double minLen = argPushLen + actor.GetBodySize();
                    if (minLen > dist)
                    {
                        listTargets.Add(actor);
                    }
                }
                else
                {
                    //한계위치 이내만 체크
                    if (pActor.nowDir == "right")
                    {
                        // A heavier enemy acts as a wall and pulls the limit back to its position;
                        // all walls are gathered before the placement loop, so a wall also limits
                        // targets found earlier in this scan.
                        distLimitPos = Math.Min((double)actor.pos, distLimitPos);
                    }
                    else
                    {
                        distLimitPos = Math.Max((double)actor.pos, distLimitPos);
                    }
                }
            }

            // The csActor2 comparers set the order in which targets are stacked by the next loop.
            if (pActor.nowDir == "right")
            {
                listTargets.Sort(csActor2.CompareRight);
            }
            else
            {
                listTargets.Sort(csActor2.CompareLeft);
            }

            // Starting at -1 makes the first floor -0.5, which never beats a positive push length
            // plus body size.
            double prevCalultePos = -1;

            for( int i=0; i<listTargets.Count; i++)
            {
                csActor2 target = listTargets[i];

                //충돌없는 상황을 가정하고 계산
                double tempLen = Math.Max(argPushLen + target.GetBodySize(), prevCalultePos + 0.5f);
                // Each later target lands at least 0.5 beyond the previous one: push 2 with bodies
                // of 1 gives 3, then max(3, 3.5) = 3.5, then 4.0.
                prevCalultePos = tempLen;

                double pushCalPos = actorPos + ((pActor.nowDir == "right") ? tempLen : -tempLen);
                // The limit is moved inward by the target's body size so its edge, not its center,
                // stops at the stage edge or wall.
                double fieldLimitPos = distLimitPos + ((pActor.nowDir == "right") ? -target.GetBodySize() : target.GetBodySize());

                // A candidate lies within argPushLen plus its body, so pushCalPos is ahead of it;
                // since it is only moved while short of the limit, it only moves forward, stopping
                // at the limit.
                if( pActor.nowDir == "right") {
                    if (target.pos < fieldLimitPos)
                    {
                        target.pos = (float)Math.Min(pushCalPos, fieldLimitPos);
                    }
                } else {
                    if (target.pos > fieldLimitPos)
                    {
                        target.pos = (float)Math.Max(pushCalPos, fieldLimitPos);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the nonselected mode, so only nonTargeted enemies count; returns -1 when the actor is
    /// missing, faces neither way, or no such enemy changed the bound on its facing side.
    /// </summary>
    public double GetClosestNontargetedLen(string argCheckActorRefName)
    {
        double rev = -1;
        double left = -100;
        double right = 100;
        // The out parameters are overwritten by the call, so the -100 and 100 set above never
        // survive.
        GetClosestEnemyLen(argCheckActorRefName, out left, out right, "nonselected");
        if (listActor.TryGetValue(argCheckActorRefName, out var chkActor))
        {
            if (chkActor.nowDir == "right" && right > -100)
            {
                rev = right;
            }
            else if (chkActor.nowDir == "left" && left < 100)
            {
                rev = Math.Abs(left);
            }
        }

        return rev;
    }

    public bool GetClosestEnemyLen(string argCheckActorRefName, out double argleft, out double argRight)
    {
        return GetClosestEnemyLen(argCheckActorRefName, out argleft, out argRight, "default");
    }
    
    /// <summary>
    /// argleft ends as the smallest left-edge offset (enemy pos minus body, relative to the
    /// checker) and argRight as the largest right-edge offset. Because they start at 100 and -100,
    /// edges beyond those values never register. Returns true when any enemy passed the filters.
    /// </summary>
    public bool GetClosestEnemyLen(string argCheckActorRefName, out double argleft, out double argRight, string argMode)
    {
        bool rev = false;
        
        argleft = 100f;
        argRight = -100f;

        csActor2 chkActor;
        if (listActor.TryGetValue(argCheckActorRefName, out chkActor))
        {
            var chkPos = chkActor.pos;
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 actor = listActor.GetValueAt(i);

                if (actor.isDie) continue;
                if (actor.isWorldBossSummon) continue;

                // "all" keeps every actor, "nonselected" keeps only nonTargeted ones, and any
                // other string, "default" included, drops nonTargeted ones.
                if (argMode == "all") { }
                else if (argMode == "nonselected")
                {
                    if (actor.nonTargeted == false) continue;
                }
                else
                {
                    if (actor.nonTargeted) continue;
                }

                if (actor.bloc != chkActor.bloc)
                {
                    double diff = actor.pos - chkPos;
                    double left = diff - actor.GetBodySize();
                    double right = diff + actor.GetBodySize();
                    rev = true;

                    if (left < argleft)
                    {
                        argleft = left;
                    }

                    if (right > argRight)
                    {
                        argRight = right;
                    }
                }
            }
        }

        return rev;
    }

    public bool GetFarthestEnemyLen(string argCheckActorRefName, out double argleft, out double argRight)
    {
        return GetFarthestEnemyLen(argCheckActorRefName, out argleft, out argRight, "default");
    }
    
    /// <summary>
    /// Works on centers without body size and starts both sides at 0, so a side with no enemy stays
    /// 0. An enemy at diff 0 falls into the left branch and leaves argleft unchanged. Unlike
    /// GetClosestEnemyLen, world boss summons are included.
    /// </summary>
    public bool GetFarthestEnemyLen(string argCheckActorRefName, out double argleft, out double argRight, string argMode)
    {
        bool rev = false;
        argleft = 0;
        argRight = 0;

        csActor2 chkActor;
        if (listActor.TryGetValue(argCheckActorRefName, out chkActor))
        {
            var chkPos = chkActor.pos;
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 actor = listActor.GetValueAt(i);

                if (actor.isDie) continue;

                if (argMode == "all") { }
                else if (argMode == "nonselected")
                {
                    if (actor.nonTargeted == false) continue;
                }
                else
                {
                    if (actor.nonTargeted) continue;
                }

                if (actor.bloc != chkActor.bloc)
                {
                    double diff = actor.pos - chkPos;
                    rev = true;

                    if (diff > 0)
                    {
                        if (diff > argRight)
                        {
                            argRight = diff;
                        }
                    }
                    else
                    {
                        if (diff < argleft)
                        {
                            argleft = diff;
                        }
                    }
                }
            }
        }

        return rev;
    }

    public void GetActorsByBloc(eBlocType argBloc, List<csActor2> targetlist)
    {
        GetActorsByBloc(argBloc, targetlist, false);
    }
    
    /// <summary>
    /// A dead actor passes only when includeDieAfterWork is set and it has isDieAfterWork; actors
    /// with isReviveWork are dropped in both cases.
    /// </summary>
    public void GetActorsByBloc(eBlocType argBloc, List<csActor2> targetlist, bool includeDieAfterWork)
    {
        targetlist.Clear();
        
        for (int i=0;i<listActor.Count;i++)
        {
            csActor2 cActor = listActor.GetValueAt(i);
            if (includeDieAfterWork)
            {
                if (cActor.isDie && !cActor.isDieAfterWork) continue;
            }
            else
            {
                if (cActor.isDie) continue;
            }

            if (cActor.isReviveWork) continue;

            
            
            if (cActor.bloc == argBloc || argBloc == eBlocType.All)
            {
                targetlist.Add(cActor);
            }
        }
    }

    /// <summary>
    /// The window follows facing: at pos 10 with areaBack -1 and areaFront 3, facing right gives
    /// [9, 13] and facing left gives [7, 11]. Enemy centers are tested, inclusive at both ends; a
    /// missing actor leaves the list empty.
    /// </summary>
    public void GetTargetsLocalArea(string argMeRefName, List<csActor2> targetlist, double areaBack, double areaFront )
    {
        double actorAreaMin = 0;
        double actorAreaMax = 0;

        System.String chkActorDir = "";
        targetlist.Clear();

        csActor2 chkActor;
        if (listActor.TryGetValue(argMeRefName, out chkActor))
        {
            chkActorDir = chkActor.nowDir;

            if (chkActorDir == "right")
            {
                actorAreaMin = chkActor.pos + areaBack;
                actorAreaMax = chkActor.pos + areaFront;
            }
            else
            {
                actorAreaMin = chkActor.pos - areaFront;
                actorAreaMax = chkActor.pos - areaBack;
            }
            
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 iActor = listActor.GetValueAt(i);
                if (iActor.isDie) continue;

                double iActorPos = iActor.pos;
                
                if (iActor.bloc != chkActor.bloc)
                {
                    if (actorAreaMin <= iActorPos && iActorPos <= actorAreaMax)
                    {
                        targetlist.Add(iActor);
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Same window as GetTargetsLocalArea, but counted, and world boss summons are also skipped;
    /// returns 0 for a missing actor.
    /// </summary>
    public int GetTargetsCountLocalArea(string argMeRefName, double areaBack, double areaFront )
    {
        int rev = 0;
        
        double actorAreaMin = 0;
        double actorAreaMax = 0;

        csActor2 chkActor;
        if (listActor.TryGetValue(argMeRefName, out chkActor))
        {
            if (chkActor.nowDir == "right")
            {
                actorAreaMin = chkActor.pos + areaBack;
                actorAreaMax = chkActor.pos + areaFront;
            }
            else
            {
                actorAreaMin = chkActor.pos - areaFront;
                actorAreaMax = chkActor.pos - areaBack;
            }
            
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 iActor = listActor.GetValueAt(i);
                if (iActor.isDie) continue;
                if (iActor.isWorldBossSummon) continue;
                double iActorPos = iActor.pos;
                
                if (iActor.bloc != chkActor.bloc)
                {
                    if (actorAreaMin <= iActorPos && iActorPos <= actorAreaMax)
                    {
                        rev++;
                    }
                }
            }
        }

        return rev;
    }

    /// <summary>
    /// Looks the asking actor up by refIndex, and the area is in absolute coordinates. Each enemy's
    /// body span is tested for overlap, so one at pos 5 with body size 1 is hit by an area of [5.5,
    /// 8].
    /// </summary>
    public void GetTargetsInArea(int argMeRefIndex, List<csActor2> targetlist, double areaFrom, double areaTo)
    {
        targetlist.Clear();

        csActor2 chkActor;
        if (listActorByIndex.TryGetValue(argMeRefIndex, out chkActor))
        {
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 iActor = listActor.GetValueAt(i);
                if (iActor.isDie) continue;

                double actorPos = iActor.pos;
                double iActorMin = actorPos - iActor.GetBodySize();
                double iActorMax = actorPos + iActor.GetBodySize();

                if (iActor.bloc != chkActor.bloc)
                {
                    if (areaFrom <= iActorMax && iActorMin <= areaTo)
                    {
                        targetlist.Add(iActor);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Collects every living enemy of the named actor with no range check.
    /// </summary>
    public void GetAllTargets(string argMeRefName, List<csActor2> targetlist)
    {
        targetlist.Clear();

        csActor2 chkActor;
        if (listActor.TryGetValue(argMeRefName, out chkActor))
        {
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 iActor = listActor.GetValueAt(i);
                if (iActor.isDie) continue;

                double actorPos = iActor.pos;
                double iActorMin = actorPos - iActor.GetBodySize();
                double iActorMax = actorPos + iActor.GetBodySize();

                if (iActor.bloc != chkActor.bloc)
                {
                    targetlist.Add(iActor);
                }
            }
        }
    }

    public List<csActor2> GetActors()
    {
        return listActor.Values();
    }

    public void GetActors(List<csActor2> targetlist, eBlocType argBloc, bool argIsDie, bool argIsArea, double areaFrom, double areaTo)
    {
        targetlist.Clear();

        for (int i = 0; i < listActor.Count; i++)
        {
            csActor2 iActor = listActor.GetValueAt(i);
            // All acts as a wildcard for the bloc.
            if (argBloc != eBlocType.All && iActor.bloc != argBloc) continue;
            // With argIsDie set, only actors that are alive and reviving are skipped; otherwise
            // only dead actors that are reviving are skipped.
            if (argIsDie)
            {
                if (!iActor.isDie && iActor.isReviveWork) continue;
            }
            else
            {
                if (iActor.isDie && iActor.isReviveWork) continue;
            }
            // The area filter applies only when argIsDie is false and argIsArea is true, and tests
            // centers inclusively.
            if (!argIsDie && argIsArea)
            {
                double actorPos = iActor.pos;

                if (areaFrom <= actorPos && actorPos <= areaTo)
                {
                    targetlist.Add(iActor);
                }
            }
            else
            {
                targetlist.Add(iActor);
            }
        }
    }

    /// <summary>
    /// Takes every bloc, testing centers inclusively and skipping dead actors and world boss
    /// summons.
    /// </summary>
    public void GetActorsInArea(List<csActor2> targetlistOut, double areaFrom, double areaTo)
    {
        targetlistOut.Clear();
        
        for (int i = 0; i < listActor.Count; i++)
        {
            csActor2 iActor = listActor.GetValueAt(i);
            if (iActor.isDie) continue;
            if (iActor.isWorldBossSummon) continue;

            double actorPos = iActor.pos;
            if (areaFrom <= actorPos && actorPos <= areaTo)
            {
                targetlistOut.Add(iActor);
            }
        }
    }

    /// <summary>
    /// Returns 0 when the actor is missing or no living enemy exists; otherwise the largest
    /// center-to-center distance.
    /// </summary>
    public double GetFarthestEnemyDistance(string argMyRefName)
    {
        double rev = 0;

        if (listActor.TryGetValue(argMyRefName, out var chkActor))
        {
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 targetActor = listActor.GetValueAt(i);
                if (targetActor.isDie) continue;

                if (targetActor.bloc != chkActor.bloc)
                {
                    double dist = Mathf.Abs(targetActor.pos - chkActor.pos);
                    if (rev < dist)
                    {
                        rev = dist;
                    }
                }
            }
        }

        return rev;
    }

    public void GetBoundRange(out double argLeft, out double argRight, eBlocType argCheckBloc)
    {
        double left = Double.MaxValue;
        double right = Double.MinValue;

        for (int i = 0; i < listActor.Count; i++)
        {
            csActor2 iActor = listActor.GetValueAt(i);
            // A dead actor is skipped only when isValidInfo is true; dead actors without valid
            // info still widen the range.
            if (iActor.isValidInfo == true && iActor.isDie) continue;

            if (argCheckBloc != eBlocType.All)
            {
                if (iActor.bloc != argCheckBloc) continue;
            }
            
            double iActorPos = iActor.pos;
            if (left > iActorPos)
            {
                left = iActorPos;
            }

            if (right < iActorPos)
            {
                right = iActorPos;
            }
        }

        // With no matching actor, left stays Double.MaxValue and right Double.MinValue, the most
        // negative double, so left exceeds right.
        argLeft = left;
        argRight = right;
    }

    public string GetClosestTarget(string argMeRefName)
    {
        // "none" is returned when the actor is missing or has no targetable living enemy.
        string rev = "none";

        csActor2 myActor;
        if (listActor.TryGetValue(argMeRefName, out myActor))
        {
            listTargets.Clear();
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 iActor = listActor.GetValueAt(i);
                if (iActor.isDie) continue;
                if (iActor.nonTargeted) continue;

                if (iActor.bloc != myActor.bloc)
                {
                    listTargets.Add(iActor);
                }
            }

            if (listTargets.Count > 0)
            {
                // Written right before the sort because SortClosest reads it statically.
                closestCenterPos = myActor.pos;
                listTargets.Sort(SortClosest);

                rev = listTargets[0].refName;
            }
        }

        return rev;
    }
    
    public string GetClosestTargetFront(string argMeRefName)
    {
        return GetClosestTargetFront(argMeRefName, "default");
    }
    
    /// <summary>
    /// Only enemies strictly ahead of the actor's facing count; an actor facing neither way finds
    /// none.
    /// </summary>
    public string GetClosestTargetFront(string argMeRefName, string argMode)
    {
        string rev = "none";

        csActor2 myActor;
        if (listActor.TryGetValue(argMeRefName, out myActor))
        {
            listTargets.Clear();
            for (int i = 0; i < listActor.Count; i++)
            {
                csActor2 iActor = listActor.GetValueAt(i);

                if (iActor.isDie) continue;

                if (argMode == "all") { }
                else if (argMode == "nonselected")
                {
                    if (iActor.nonTargeted == false) continue;
                }
                else
                {
                    if (iActor.nonTargeted) continue;
                }

                if (iActor.bloc != myActor.bloc)
                {
                    if ((myActor.nowDir == "right" && myActor.pos < iActor.pos) || (myActor.nowDir == "left" && myActor.pos > iActor.pos))
                    {
                        listTargets.Add(iActor);
                    }
                }
            }

            if (listTargets.Count > 0)
            {
                closestCenterPos = myActor.pos;
                listTargets.Sort(SortClosest);

                rev = listTargets[0].refName;
            }
        }

        return rev;
    }

    /// <summary>
    /// Returns the left or right extreme from GetBoundRange, including its sentinel values when no
    /// actor of the bloc matches.
    /// </summary>
    public double CalcFrontLine(eBlocType argBloc, bool argIsLeft)
    {
        double left;
        double right;
        GetBoundRange(out left, out right, argBloc);

        if (argIsLeft)
        {
            return left;
        }
        else
        {
            return right;
        }
    }
}
