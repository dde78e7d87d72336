/*
 * Drives the endless intro backdrop and spawns passing props. Every physics step moves six pairs
 * of background tiles left, each pair at its own speed from mapSpeed. Any tile that passes x
 * -25.96 is moved to sit 25.96 units right of its partner, so each pair keeps cycling. Start also
 * launches two endless coroutines that instantiate random props and cars at x 8.85 at random
 * intervals.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class IntroMapControl : MonoBehaviour
{
    /// <summary>
    /// 인트로 시 맵 배경 있는 객체에 이 스크립트 넣어주시고,
    /// 맵 배경들 넣어주세요
    /// </summary>

    public float[] mapSpeed;
    /// <summary>
    /// Tiles come in A/B pairs for one layer. The wrap step keeps the two tiles of a pair 25.96
    /// units apart on x.
    /// </summary>
    public GameObject Map_01_A;
    public GameObject Map_01_B;
    public GameObject Map_02_A;
    public GameObject Map_02_B;
    public GameObject Map_03_A;
    public GameObject Map_03_B;
    public GameObject Map_04_A;
    public GameObject Map_04_B;
    public GameObject Map_05_A;
    public GameObject Map_05_B;
    public GameObject Map_06_A;
    public GameObject Map_06_B;

    private void FixedUpdate()
    {
        // Both tiles of a pair get the same step, so their spacing holds. Translate moves in the
        // tile's local space. For example, speed 2 with a 0.02 smoothed delta moves a tile 0.04
        // units.
        Map_01_A.transform.Translate(Vector3.left * mapSpeed[0] * Time.smoothDeltaTime);
        Map_01_B.transform.Translate(Vector3.left * mapSpeed[0] * Time.smoothDeltaTime);

        Map_02_A.transform.Translate(Vector3.left * mapSpeed[1] * Time.smoothDeltaTime);
        Map_02_B.transform.Translate(Vector3.left * mapSpeed[1] * Time.smoothDeltaTime);

        Map_03_A.transform.Translate(Vector3.left * mapSpeed[2] * Time.smoothDeltaTime);
        Map_03_B.transform.Translate(Vector3.left * mapSpeed[2] * Time.smoothDeltaTime);

        Map_04_A.transform.Translate(Vector3.left * mapSpeed[3] * Time.smoothDeltaTime);
        Map_04_B.transform.Translate(Vector3.left * mapSpeed[3] * Time.smoothDeltaTime);

        Map_05_A.transform.Translate(Vector3.left * mapSpeed[4] * Time.smoothDeltaTime);
        Map_05_B.transform.Translate(Vector3.left * mapSpeed[4] * Time.smoothDeltaTime);

        Map_06_A.transform.Translate(Vector3.left * mapSpeed[5] * Time.smoothDeltaTime);
        Map_06_B.transform.Translate(Vector3.left * mapSpeed[5] * Time.smoothDeltaTime);

        // Wrapping runs after the move in the same step. Example: if A reaches -26.0 while B is at
        // -0.04, A is placed at -0.04 + 25.96 = 25.92. A is checked before B, so B's check sees
        // A's new position.
        if (Map_01_A.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_01_A.transform.position;
            pos.x = Map_01_B.transform.position.x + 25.96f;
            Map_01_A.transform.position = pos;
        }
        if (Map_01_B.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_01_B.transform.position;
            pos.x = Map_01_A.transform.position.x + 25.96f;
            Map_01_B.transform.position = pos;
        }

        if (Map_02_A.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_02_A.transform.position;
            pos.x = Map_02_B.transform.position.x + 25.96f;
            Map_02_A.transform.position = pos;
        }
        if (Map_02_B.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_02_B.transform.position;
            pos.x = Map_02_A.transform.position.x + 25.96f;
            Map_02_B.transform.position = pos;
        }

        if (Map_03_A.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_03_A.transform.position;
            pos.x = Map_03_B.transform.position.x + 25.96f;
            Map_03_A.transform.position = pos;
        }
        if (Map_03_B.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_03_B.transform.position;
            pos.x = Map_03_A.transform.position.x + 25.96f;
            Map_03_B.transform.position = pos;
        }

        if (Map_04_A.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_04_A.transform.position;
            pos.x = Map_04_B.transform.position.x + 25.96f;
            Map_04_A.transform.position = pos;
        }
        if (Map_04_B.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_04_B.transform.position;
            pos.x = Map_04_A.transform.position.x + 25.96f;
            Map_04_B.transform.position = pos;
        }

        if (Map_05_A.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_05_A.transform.position;
            pos.x = Map_05_B.transform.position.x + 25.96f;
            Map_05_A.transform.position = pos;
        }
        if (Map_05_B.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_05_B.transform.position;
            pos.x = Map_05_A.transform.position.x + 25.96f;
            Map_05_B.transform.position = pos;
        }

        if (Map_06_A.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_06_A.transform.position;
            pos.x = Map_06_B.transform.position.x + 25.96f;
            Map_06_A.transform.position = pos;
        }
        if (Map_06_B.transform.position.x < -25.96f)
        {
            Vector3 pos = Map_06_B.transform.position;
            pos.x = Map_06_A.transform.position.x + 25.96f;
            Map_06_B.transform.position = pos;
        }
    }

    // 오브제를 전달받을 변수
    public GameObject[] objects;

    // 차량 오브젝트
    public GameObject[] objectCar;

    /// <summary>
    /// Both spawn loops run for as long as this component is enabled.
    /// </summary>
    private void Start()
    {
        StartCoroutine(ObjectLoad());
        StartCoroutine(ObjectLoadCar());
    }

    // 일정 시간마다 오브제 랜덤 생성하는 코루틴
    IEnumerator ObjectLoad()
    {
        while (true)
        {
            // A new prop appears every 0.1 to 0.8 seconds.
            yield return new WaitForSeconds(Random.Range(0.1f, 0.8f));
            // The integer Range excludes its upper bound, so pos is 0 or 1 and each band is chosen
            // half the time.
            int pos = Random.Range(0, 2);

            // Value 1 spawns in the upper band (y -1.9 to -1.46, z 0.2). Value 0 spawns in the
            // lower band (y -3.37 to -2.9, z -0.14), giving the two bands different depths.
            if (pos != 0)
            {
                // objects must hold at least one prefab. With an empty array, Range(0, 0) returns
                // 0 and objects[0] throws.
                int num = Random.Range(0, objects.Length);
                GameObject _obj = Instantiate(objects[num],
                 new Vector3(8.85f, Random.Range(-1.9f, -1.46f), 0.2f), Quaternion.identity);
            }
            else
            {
                int num = Random.Range(0, objects.Length);
                GameObject _obj = Instantiate(objects[num],
                  new Vector3(8.85f, Random.Range(-3.37f, -2.9f), -0.14f), Quaternion.identity);
            }
        }
    }

    IEnumerator ObjectLoadCar() // 차량 소환 코루틴
    {
        while (true)
        {
            // The car index is picked before the 2 to 5 second wait. Index 0 spawns at z 0.2 and
            // every other index spawns at z -0.14, both at y 0.
            int num = Random.Range(0, objectCar.Length);

            yield return new WaitForSeconds(Random.Range(2f, 5f));
            if (num != 0)
            {
                GameObject _car = Instantiate(objectCar[num],
                    new Vector3(8.85f, 0f, -0.14f), Quaternion.identity);
            }
            else
            {
                GameObject _obj = Instantiate(objectCar[num],
                    new Vector3(8.85f, 0f, 0.2f), Quaternion.identity);
            }
        }
    }
}
