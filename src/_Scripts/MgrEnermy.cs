/*
 * Drives enemy spawning for a battle scene. At Start it picks a setup routine for arcade, search
 * or stage play. That routine sizes the map, rolls weather and spawn-side odds, builds a weighted
 * enemy table from the per-map sheet rows, registers the needed prefabs with the pooling system
 * and starts self-restarting spawn coroutines. Spawned enemies go into listEnermy, which two
 * repeating loops re-sort by distance to the player and toggle visible; KillEnermy removes them
 * and decides when a search map or stage wave is over. The setup steps must run in order: table
 * loading reads level and bHellMode, and spawning reads totalRate and the spawn and kill counters.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Scene singleton: Awake stores the component in Instance, so other scripts reach the spawner, its
/// hit-area checks and its kill callback through MgrEnermy.Instance.
/// </summary>
public class MgrEnermy : MonoBehaviour {

	/// <summary>
	/// Map whose spawn table is loaded; search mode overwrites it from World, and stage mode keeps
	/// the inspector value unless it is -1.
	/// </summary>
	public int mapID = 101;
	/// <summary>
	/// Level passed to every spawned enemy's InitData and used to filter sheet rows by their
	/// level_min/level_max range.
	/// </summary>
	public int level = 1;

	[System.NonSerialized]
	public bool bStart;

	/// <summary>
	/// Number of spawns for the current map or wave; outside arcade, KillEnermy ends the round once
	/// kills reach it and listEnermy is empty.
	/// </summary>
	public int totalCountEnermy = 50;
	/// <summary>
	/// Enemies spawned so far in this round or wave; each setup routine resets it to 0, and list
	/// spawning stops when it reaches totalCountEnermy.
	/// </summary>
	[System.NonSerialized]
	public int countEnermy;
	/// <summary>
	/// Kills this round; countEnermy minus this is the number alive, which is compared with
	/// maxCountEnermyOnMap before each spawn.
	/// </summary>
	public int countEnermyKill;

	[System.NonSerialized]
	public bool bLastEnermy;


	/// <summary>
	/// Weighted spawn table for the current map, filled by the LoadMapData methods through
	/// AddEnermyData; each entry's rate is its share of totalRate.
	/// </summary>
	public System.Collections.Generic.List<MapEnermyData> listEnermyData = new System.Collections.Generic.List<MapEnermyData>();
	
	/// <summary>
	/// Enemies currently alive, added on spawn and removed in KillEnermy; SortEnermyCo keeps it
	/// ordered nearest-first.
	/// </summary>
	public System.Collections.Generic.List<CtrEnermy> listEnermy = new System.Collections.Generic.List<CtrEnermy> ();


	/// <summary>
	/// Cap on living enemies; when it is reached, the spawn loops poll once a second instead of
	/// spawning.
	/// </summary>
	public int maxCountEnermyOnMap = 25;
	/// <summary>
	/// Left and right spawn x positions; SetMapSize replaces these defaults with wider or narrower
	/// bounds by map size.
	/// </summary>
	float posX_Left = -9.2f;
	float posX_Right =  9.2f;

	/// <summary>
	/// Probability that a spawn appears at posX_Left rather than posX_Right; 0 sends every spawn
	/// right and 1 every spawn left.
	/// </summary>
	float rateLeftSpawn = 0.5f;
	/// <summary>
	/// Bounds of the random pause between list spawns, in seconds.
	/// </summary>
	float minSpawnTiem = 0.1f;
	float maxSpawnTime = 3.0f;

	/// <summary>
	/// Selects the _hell variant of each map sheet and doubles totalCountEnermy in GetMapData.
	/// </summary>
	bool bHellMode = false;
	bool bArcadeMode;

	/// <summary>
	/// Minimum enemy HP handed to each spawned enemy, computed from player damage in SetMinHp.
	/// </summary>
	float hpMin = 0;

	/// <summary>
	/// Sum of rates in listEnermyData; SpawnEnermyFromList draws a number below it to choose an
	/// entry.
	/// </summary>
	int totalRate = 0;

	/// <summary>
	/// Names already registered with the pool, shared by enemy and effect prefabs, so each name is
	/// registered at most once.
	/// </summary>
	System.Collections.Generic.List<string> listPrefab = new System.Collections.Generic.List<string>();

	/// <summary>
	/// Prefab spawned repeatedly when bTest is set.
	/// </summary>
	public string testPrefabName = "Enermy 00_00 Man";

	PoolingSystem poolingSystem;

	/// <summary>
	/// Map settings row from MgrData, read by SetMapSize for the field width.
	/// </summary>
	[System.NonSerialized]
	public Google2u.mapRow mapData;

	/// <summary>
	/// Navigation objects indexed by mapSizeLevel; SetMapSize activates one of them, or
	/// objNavArcade in arcade.
	/// </summary>
	public GameObject[] objNavs;
	public GameObject objNavArcade;

	/// <summary>
	/// Weather overlays switched by the tutorial branches and by SetSearchMapSpawnData.
	/// </summary>
	public GameObject objFog;
	public GameObject objNight;
	public GameObject objRain;

	public bool bTest;

	CtrPlayer ctrPlayer;

	/// <summary>
	/// Assigned in Awake; if two of these wake, the later one wins.
	/// </summary>
	[System.NonSerialized]
	public static MgrEnermy Instance;



	/// <summary>
	/// Warning for hell maps, go prompt between stage waves, and help-map effect; search setup
	/// hides the warning and help effect 2.5 s after it finishes.
	/// </summary>
	public GameObject objEffectWarning;
	public GameObject objEffectGo;
	public GameObject objEffectHelpMap;


	/// <summary>
	/// Enemy prefabs searched by name in AddEnermyItem; only names found here are pooled.
	/// </summary>
	public GameObject[] prefabEnermys;

	/// <summary>
	/// Compared against the squared player distance in CheckVisable, so 6 means a radius of about
	/// 2.45 units.
	/// </summary>
	public float visableDistance = 6.0f;

	/// <summary>
	/// Index from 0 to 4 chosen by SetMapSize; selects the nav object and the spawn x bounds.
	/// </summary>
	public int mapSizeLevel;

	void Awake (){
		Instance = this;
	}

	/// <summary>
	/// Runs as a coroutine: caches the pool, optionally runs the test spawn, then starts the setup
	/// routine that matches arcade mode or World's battle type.
	/// </summary>
	IEnumerator Start (){
		poolingSystem = PoolingSystem.Instance;

		// Test path: pools testPrefabName, spawns maxCountEnermyOnMap copies at the origin 0.1 s
		// apart, initialises each with the id already set on its own prefab, then enables play.
		if(bTest){
			yield return new WaitForSeconds(0.1f);
			AddEnermyItem(testPrefabName);

			bool _bSubFlyTest = false;
			for(int i = 0; i < maxCountEnermyOnMap; ++i){
				GameObject objEnermy = poolingSystem.InstantiateAPS(testPrefabName, Vector3.zero, Quaternion.identity);
				yield return new WaitForSeconds(0.1f);
				// The component is fetched after the 0.1 s wait, matching the other spawn paths.
				CtrEnermy _ctrEnermy = objEnermy.GetComponent<CtrEnermy>();
				_ctrEnermy.SetMinHp(hpMin);
				_ctrEnermy.InitData(_ctrEnermy.id, level);
				// A bear-range id means the fly prefab must be pooled too, as
				// SetEnermyItemsFromList does for real maps.
				if(CheckBearEnermy(_ctrEnermy.id)){
					_bSubFlyTest = true;
				}
				listEnermy.Add(_ctrEnermy);
				++countEnermy;
			}

			if(_bSubFlyTest){ //곰팡이 충돌시에만 포자 소환
				AddEnermyItem("Enermy 00_99 Fly");
			}


			CtrGame.Instance.EnableGamePlay();
			this.StopCoroutine("Start");
		}

		// Cached here so SetMapSize and the spawn code can branch on it later.
		bArcadeMode = CtrGame.Instance.bArcadeMode;

		// Battle types other than search and stage start no setup routine outside arcade.
		if(!bArcadeMode){
			if(Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode){
				StartCoroutine(InitSearchModeCo());
			}else if(Singleton<World>.Instance.battleType == BattleMode_Type.StageMode){
				StartCoroutine(InitStageModeCo());
			}
		}else{
			StartCoroutine(InitArcadeModeCo());
		}
	}

	/// <summary>
	/// Derives mapSizeLevel and the spawn x bounds. Outside arcade, the level is the map's field
	/// width minus one, plus one on the boss map, which also turns on bHellMode; it is then clamped
	/// to the last objNavs index. Example: field width 3 on the boss map gives 2, then 3, so the
	/// bounds become ±11.5. Arcade always uses level 4 and ±12.5.
	/// </summary>
	void SetMapSize (){
		if(bArcadeMode){
			mapSizeLevel = 4;

			objNavArcade.SetActive(true);
		}else{
			mapSizeLevel = mapData._field_width - 1;

			if(Singleton<MgrData>.Instance.mapIdBoss == Singleton<World>.Instance.mapID){
				bHellMode = true; 
				++mapSizeLevel;
			}
			// Keeps the index valid when the boss bonus or a wide field goes past the nav objects
			// provided.
			if(mapSizeLevel >= objNavs.Length){
				mapSizeLevel = objNavs.Length - 1;
			}
			objNavs[mapSizeLevel].SetActive(true);
		}

		// Bounds widen by one step per level; any level from 4 up shares the widest ±12.5.
		if(mapSizeLevel == 0){
			posX_Left = -8f; 
			posX_Right = 8f;
		}else if( mapSizeLevel == 1 ){
			posX_Left = -9.5f; 
			posX_Right = 9.5f;
		}else if( mapSizeLevel == 2 ){
			posX_Left = -10.5f; 
			posX_Right = 10.5f;
		}else if( mapSizeLevel == 3 ){
			posX_Left = -11.5f; 
			posX_Right = 11.5f;
		}else{
			posX_Left = -12.5f; 
			posX_Right = 12.5f;
		}
	}

	/// <summary>
	/// Starts the list spawn loop, enables gameplay and starts the visibility and sorting loops,
	/// the same steps the other search setup branches take at their end; the tutorial-15 branch
	/// leaves them unstarted.
	/// </summary>
	public void StartEnermySpawn_Tutorial(){ //튜토리얼진행
		StartCoroutine(SpawnEnermyFromList());

		ctrPlayer = CtrPlayer.Instance;

		CtrGame.Instance.EnableGamePlay();

		StartCoroutine(CheckVisableCo());

		StartCoroutine(SortEnermyCo());
	}

	/// <summary>
	/// Search-mode setup. Level comes from the day count and the map from World. Three tutorial
	/// steps use fixed spawn sides, gaps, weather and totals; any other step randomises these
	/// through SetSearchMapSpawnData. Every branch keeps the same order: load the table (which
	/// needs level and bHellMode), size the map, set min HP, wait, pool prefabs, reset counters,
	/// then start the timer and loops.
	/// </summary>
	IEnumerator InitSearchModeCo (){
		level = Singleton<World>.Instance.countDay;
		mapID = Singleton<World>.Instance.mapID;
		// Step 5: every spawn comes from the right (rate 0), weather is clear and 10 enemies
		// spawn.
		if(Singleton<MgrTutorial>.Instance.indexTutorial == 5){//소탕모드 튜토리얼
			rateLeftSpawn = 0.0f;
			minSpawnTiem = 1.0f;
			maxSpawnTime = 3.0f;

			objFog.SetActive(false);
			objNight.SetActive(false);
			objRain.SetActive(false);

			// GetMapData overwrites totalCountEnermy from the map row, so the fixed tutorial total
			// must be set after it.
			GetMapData(mapID);

			totalCountEnermy = 10;

			SetMapSize();
			SetMinHp(Singleton<World>.Instance.currentPlayerInfo.playerWeaponType);
			
			// Half-second pause before pooling prefabs, then a random 0-1 s pause before play
			// starts.
			yield return new WaitForSeconds(0.5f);
			SetEnermyItemsFromList();

			countEnermy = 0;
			countEnermyKill = 0;

			yield return new WaitForSeconds(Random.Range(0f, 1f));

			// SetMapSize may have turned on bHellMode for the boss map; hell gives a 120 s timer
			// and the warning instead of 99.9 s.
			if(!bHellMode){
				CtrGame.Instance.timer.StartTime(99.9f);

				// On the help map the help effect stays hidden in this step.
				if(Singleton<World>.Instance.mapID == Singleton<MgrData>.Instance.mapIdHelp){
					objEffectHelpMap.SetActive(false);
				}

			}else{
				CtrGame.Instance.timer.StartTime(120f);

				objEffectWarning.SetActive(true);
				Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_warning");
			}

			// Spawning starts before ctrPlayer is cached; the spawn path reads ctrPlayer only
			// after its 0.1 s yield.
			StartCoroutine(SpawnEnermyFromList());

			
			ctrPlayer = CtrPlayer.Instance;
			
			CtrGame.Instance.EnableGamePlay();

			// The visibility loop reads ctrPlayer at once, so it must start after the cache above.
			StartCoroutine(CheckVisableCo());

			StartCoroutine(SortEnermyCo());
		}else if(Singleton<MgrTutorial>.Instance.indexTutorial == 10){//소탕모드 튜토리얼
			rateLeftSpawn = 0.5f;
			minSpawnTiem = 1.0f;
			maxSpawnTime = 3.0f;
			
			objFog.SetActive(false);
			objNight.SetActive(true);
			objRain.SetActive(false);
			
			GetMapData(mapID);
			
			totalCountEnermy = 13;
			
			SetMapSize();
			SetMinHp(Singleton<World>.Instance.currentPlayerInfo.playerWeaponType);
			
			yield return new WaitForSeconds(0.5f);
			SetEnermyItemsFromList();
			
			countEnermy = 0;
			countEnermyKill = 0;
			
			yield return new WaitForSeconds(Random.Range(0f, 1f));
			
			if(!bHellMode){
				CtrGame.Instance.timer.StartTime(99.9f);
				
				if(Singleton<World>.Instance.mapID == Singleton<MgrData>.Instance.mapIdHelp){
					objEffectHelpMap.SetActive(false);
				}
				
			}else{
				CtrGame.Instance.timer.StartTime(120f);
				
				objEffectWarning.SetActive(true);
				Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_warning");
			}
			
			StartCoroutine(SpawnEnermyFromList());
			
			
			ctrPlayer = CtrPlayer.Instance;
			
			CtrGame.Instance.EnableGamePlay();
			
			StartCoroutine(CheckVisableCo());
			
			StartCoroutine(SortEnermyCo());
		}else if(Singleton<MgrTutorial>.Instance.indexTutorial == 15){//큰맵의 도움요청 튜토리얼
			rateLeftSpawn = 1.0f;
			minSpawnTiem = 0.1f;
			maxSpawnTime = 0.5f;

			objFog.SetActive(false);
			objNight.SetActive(false);
			objRain.SetActive(false);

			GetMapData(mapID);

			totalCountEnermy = 40;

			SetMapSize();
			SetMinHp(Singleton<World>.Instance.currentPlayerInfo.playerWeaponType);
			
			yield return new WaitForSeconds(0.5f);
			SetEnermyItemsFromList();

			countEnermy = 0;
			countEnermyKill = 0;

			yield return new WaitForSeconds(Random.Range(0f, 1f));

			CtrGame.Instance.timer.StartTime(99.9f);

			CtrGame.Instance.timer.PauseTimer();
			
			// In this step the help map shows its effect and plays its sound.
			if(Singleton<World>.Instance.mapID == Singleton<MgrData>.Instance.mapIdHelp){
				objEffectHelpMap.SetActive(true);
				Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_project_survivor");
			}

		}else{
			// Set before SetSearchMapSpawnData so weather and spawn odds use the hell branch;
			// GetMapData then doubles the enemy total.
			bHellMode = (Singleton<MgrData>.Instance.mapIdBoss == Singleton<World>.Instance.mapID);
			SetSearchMapSpawnData();

			GetMapData(mapID);

			SetMapSize();
			SetMinHp(Singleton<World>.Instance.currentPlayerInfo.playerWeaponType);
			
			yield return new WaitForSeconds(0.5f);
			SetEnermyItemsFromList();

			countEnermy = 0;
			countEnermyKill = 0;

			yield return new WaitForSeconds(Random.Range(0f, 1f));

			if(!bHellMode){
				CtrGame.Instance.timer.StartTime(99.9f);

				if(Singleton<World>.Instance.mapID == Singleton<MgrData>.Instance.mapIdHelp){
					objEffectHelpMap.SetActive(true);
					Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_project_survivor");
				}

			}else{
				CtrGame.Instance.timer.StartTime(120f);

				objEffectWarning.SetActive(true);
				Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_warning");
			}

			StartCoroutine(SpawnEnermyFromList());
			
			
			ctrPlayer = CtrPlayer.Instance;
			
			CtrGame.Instance.EnableGamePlay();
			
			StartCoroutine(CheckVisableCo());
			
			StartCoroutine(SortEnermyCo());
		}

		// Runs after any branch: hides the warning and help effects 2.5 s later.
		yield return new WaitForSeconds(2.5f);
		objEffectWarning.SetActive(false);
		objEffectHelpMap.SetActive(false);
	}

	/// <summary>
	/// Arcade setup: widest map, every enemy prefab plus the multi-kill text effects pooled, then
	/// the endless arcade spawn loop. Players whose best arcade score is under 15 get an extra 2 s
	/// before the first spawn.
	/// </summary>
	IEnumerator InitArcadeModeCo (){
		SetMapSize();

		yield return new WaitForSeconds(0.5f);
		// Arcade draws from the whole enemy sheet, so every prefab must already be in the pool.
		SetEnermyItemsAll();

		AddEffectItem("text_doublekill");
		AddEffectItem("text_triplekill");
		AddEffectItem("text_quadrakill");
		AddEffectItem("text_pentakill");
		AddEffectItem("Spine GameObject (Text_Legend)");

		if(Singleton<World>.Instance.groupInfo.arcadeBestScore < 15){
			yield return new WaitForSeconds(2f);
		}

		StartCoroutine(SpawnEnermyArcadeMode());

		// The spawn loop increments countEnermy only after its 0.1 s yield, so this reset happens
		// before the first count.
		countEnermy = 0;
		countEnermyKill = 0;

		ctrPlayer = CtrPlayer.Instance;

		CtrGame.Instance.EnableGamePlay();

		StartCoroutine(CheckVisableCo());
		
		StartCoroutine(SortEnermyCo());
	}

	/// <summary>
	/// Stage-mode setup for the first wave. Level example: map number 2, stage 3, difficulty 1
	/// gives 10 * ((2 - 1) * 3 + 3) + 500 * 1 + 3 + 1 = 564. It clears the stage counters in
	/// MgrData, loads the table for mapID, fixes the wave at 20 enemies and sets a 180 s timer;
	/// alongside spawning only the visibility loop is started.
	/// </summary>
	IEnumerator InitStageModeCo (){
		level = 10 * ( (Singleton<MgrData>.Instance.stageMode_MapNumber-1) * 3 + Singleton<MgrData>.Instance.stageMode_StageNumber ) + 500 * Singleton<MgrData>.Instance.stageMode_Level + Singleton<MgrData>.Instance.stageMode_StageNumber + 1;

		// Wave index, headshot count and kill count, read by KillEnermy for wave progress and
		// stars.
		Singleton<MgrData>.Instance.stageMode_Wave = 0;
		Singleton<MgrData>.Instance.stageMode_HeeadshotCount = 0;
		Singleton<MgrData>.Instance.stageMode_KillCount = 0;

		// -1 means take the map from World; any other inspector value is kept.
		if(mapID == -1){
			mapID = Singleton<World>.Instance.mapID;
		}

		// Rolls spawn side, spawn gap and weather; this runs before SetMapSize, which may still
		// turn on bHellMode.
		SetSearchMapSpawnData();
		mapData = Singleton<MgrData>.Instance.GetMapData(mapID);

		SetMapSize();

		// Fixed wave size; this path does not take the count from the map row.
		totalCountEnermy = 20;

		listEnermyData.Clear();


		Debug.Log("level " + level);
		Debug.Log("mapID " + mapID);



		// Maps are grouped by hundreds; an id of 400 or more loads no table.
		if(mapID < 200){
			GetMapEnermyListLevel_01(mapID);
		}else if(mapID >= 200 && mapID < 300){
			GetMapEnermyListLevel_02(mapID);
		}else if(mapID >= 300 && mapID < 400){
			GetMapEnermyListLevel_03(mapID);
		}

		Debug.Log("listEnermyData Count " + listEnermyData.Count);
		
		SetMinHp(Singleton<World>.Instance.currentPlayerInfo.playerWeaponType);
		
		yield return new WaitForSeconds(0.5f);
		// Stage mode pools every enemy prefab rather than only those in the table.
		SetEnermyItemsAll();
		
		countEnermy = 0;
		countEnermyKill = 0;
		
		yield return new WaitForSeconds(Random.Range(0f, 1f));
		
		// Stage timer is 180 s; KillEnermy reads its total time for the speed star.
		CtrGame.Instance.timer.StartTime(180f);
		
		StartCoroutine(SpawnEnermyFromList());
		
		ctrPlayer = CtrPlayer.Instance;
		
		CtrGame.Instance.EnableGamePlay();
		
		StartCoroutine(CheckVisableCo());
	}

	/// <summary>
	/// Second wave: locks the player, hides the gate and closes the fog, then rerolls the spawn
	/// side (even 70%, 0.7 or 0.3 at 10% each, all left or all right at 5% each). It reloads the
	/// table for 25 enemies at level + 20 and restores level before spawning, so stronger rows are
	/// chosen but InitData still gets the base level.
	/// </summary>
	IEnumerator SetSecondWave_StageModeCo (){
		ctrPlayer.bLock = true;
		objEffectGo.SetActive(false);
		CtrMap.Instance.objNextWaveGate.SetActive(false);
		CtrMap.Instance.CloseBlackFog();
		CtrGame.Instance.timer.PauseTimer();

		float _rateSpawn = Random.value;
		if(_rateSpawn < 0.7f){
			rateLeftSpawn = 0.5f;
		}else if(_rateSpawn < 0.8f){
			rateLeftSpawn = 0.7f;
		}else if(_rateSpawn < 0.9f){
			rateLeftSpawn = 0.3f;
		}else if(_rateSpawn < 0.95f){
			rateLeftSpawn = 1f;
		}else{
			rateLeftSpawn = 0f;
		}

		totalCountEnermy = 25;

		// The loaders append, so the old wave's entries must be cleared; each loader resets
		// totalRate itself.
		listEnermyData.Clear();

		level += 20;

		if(mapID < 200){
			GetMapEnermyListLevel_01(mapID);
		}else if(mapID >= 200 && mapID < 300){
			GetMapEnermyListLevel_02(mapID);
		}else if(mapID >= 300 && mapID < 400){
			GetMapEnermyListLevel_03(mapID);
		}

		level -= 20;

		countEnermy = 0;
		countEnermyKill = 0;

		// After 1 s the player is moved to the wave start point, unlocked 1.5 s later, and the
		// timer resumes 0.5 s after the fog opens.
		yield return new WaitForSeconds(1f);

		ctrPlayer.myTransform.position = new Vector3(0f, -2f, 0f);

		yield return new WaitForSeconds(1.5f);

		ctrPlayer.bLock = false;

		CtrMap.Instance.OpenBlackFog();

		yield return new WaitForSeconds(0.5f);

		CtrGame.Instance.timer.ResumeTimer();

		StartCoroutine(SpawnEnermyFromList());
	}

	/// <summary>
	/// Final wave: same steps as the second wave but with 30 enemies, drawing rows from the hell
	/// sheets at the base level.
	/// </summary>
	IEnumerator SetFinalWave_StageModeCo (){
		ctrPlayer.bLock = true;
		objEffectGo.SetActive(false);
		CtrMap.Instance.objNextWaveGate.SetActive(false);
		CtrMap.Instance.CloseBlackFog();
		CtrGame.Instance.timer.PauseTimer();
		
		float _rateSpawn = Random.value;
		if(_rateSpawn < 0.7f){
			rateLeftSpawn = 0.5f;
		}else if(_rateSpawn < 0.8f){
			rateLeftSpawn = 0.7f;
		}else if(_rateSpawn < 0.9f){
			rateLeftSpawn = 0.3f;
		}else if(_rateSpawn < 0.95f){
			rateLeftSpawn = 1f;
		}else{
			rateLeftSpawn = 0f;
		}
		
		totalCountEnermy = 30;
		
		listEnermyData.Clear();

		// Raised only while the table loads so the _hell rows are chosen, then lowered again.
		bHellMode = true;

		if(mapID < 200){
			GetMapEnermyListLevel_01(mapID);
		}else if(mapID >= 200 && mapID < 300){
			GetMapEnermyListLevel_02(mapID);
		}else if(mapID >= 300 && mapID < 400){
			GetMapEnermyListLevel_03(mapID);
		}


		bHellMode = false;
		
		countEnermy = 0;
		countEnermyKill = 0;
		
		yield return new WaitForSeconds(1f);
		
		ctrPlayer.myTransform.position = new Vector3(0f, -2f, 0f);
		
		yield return new WaitForSeconds(1.5f);
		
		ctrPlayer.bLock = false;
		
		CtrMap.Instance.OpenBlackFog();
		
		yield return new WaitForSeconds(0.5f);
		
		CtrGame.Instance.timer.ResumeTimer();
		
		StartCoroutine(SpawnEnermyFromList());
	}

	/// <summary>
	/// Spawns random rows from the whole enemy sheet, skipping ids 1991-1993, until countEnermy
	/// reaches totalCountEnermy; each call starts the next one after its pause, so one chain runs
	/// at a time.
	/// </summary>
	IEnumerator SpawnEnermyAllCo (){
		bool _bRight = false;
		Vector3 _pos;
		if(Random.value < rateLeftSpawn){
			// Left-edge spawns get _bRight true for SetDirection; y is a random value between -2.5
			// and -0.7.
			_pos = new Vector3( posX_Left, Random.Range( -0.7f, -2.5f ), 0f);
			_bRight = true;
		}else{
			_pos = new Vector3( posX_Right, Random.Range( -0.7f, -2.5f ), 0f);
		}

		int _count = Google2u.enermy.Instance.Rows.Count;

		Google2u.enermyRow _data = Google2u.enermy.Instance.Rows[ Random.Range(0, _count) ];

		if(_data._id >= 1991 && _data._id <= 1993){ //보스파츠 몹 스폰안함

		}else{
			GameObject objEnermy = poolingSystem.InstantiateAPS(_data._prefab_name, _pos, Quaternion.identity);
			yield return new WaitForSeconds(0.1f);
			CtrEnermy _ctrEnermy = objEnermy.GetComponent<CtrEnermy>();
			_ctrEnermy.SetMinHp(hpMin);
			_ctrEnermy.InitData(_data._id, level);
			_ctrEnermy.SetDirection(_bRight);
			listEnermy.Add(_ctrEnermy);
			++countEnermy;

			yield return new WaitForSeconds( Random.Range( minSpawnTiem, maxSpawnTime ) );
		}

		// A skipped boss-part pick adds no count and no pause, so the chain reselects at once.
		if(countEnermy < totalCountEnermy){
			StartCoroutine(SpawnEnermyAllCo());
		}
	}

	/// <summary>
	/// Endless arcade spawner. Level is a tenth of the spawn count, capped at 100, so 345 spawns
	/// give level 34. Difficulty bands repeat every 100 spawns: countEnermy % 100 / 20 gives a band
	/// from 0 to 4, so 145 spawns give 45 / 20 = band 2. Each band bans some enemy ids and sets the
	/// pause; a banned pick spawns nothing and the loop picks again.
	/// </summary>
	IEnumerator SpawnEnermyArcadeMode (){
		level = countEnermy / 10;
		if(level > 100){
			level = 100;
		}
		
		bool _bRight = false;
		Vector3 _pos;
		// Arcade splits sides evenly and ignores rateLeftSpawn.
		if(Random.value > 0.5f){
			_pos = new Vector3( posX_Left, Random.Range( -0.7f, -2.5f ), 0f);
			_bRight = true;
		}else{
			_pos = new Vector3( posX_Right, Random.Range( -0.7f, -2.5f ), 0f);
		}
		
		int _count = Google2u.enermy.Instance.Rows.Count;
		
		Google2u.enermyRow _data = Google2u.enermy.Instance.Rows[ Random.Range(0, _count) ];
		
		if(_data._id >= 1991 && _data._id <= 1993){ //보스파츠 몹 스폰안함
			
		}else{
			
			int _levelValue = countEnermy % 100;
			int _arcadeLevel = _levelValue / 20;
			
			bool _bSkip = false;
			
			// Band 0 bans ids 1121-1123, 1131-1133, 3001-3003, 6001-6003 and bears; band 1 bans
			// 1131-1133, 3001-3003 and bears; band 2 bans 3001-3003 and bears; band 3 bans
			// 1121-1123, 1131-1133 and bears; band 4 bans plain ids 1001-1028 plus 1121-1123 and
			// 1131-1133 but lets bears through.
			if(_arcadeLevel == 0){
				if(_data._id >= 1121 && _data._id <= 1123){ //큰 좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 1131 && _data._id <= 1133){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 3001 && _data._id <= 3003){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 6001 && _data._id <= 6003){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(CheckBearEnermy(_data._id)){
					_bSkip = true;
				}
			}else if(_arcadeLevel == 1){
				if(_data._id >= 1131 && _data._id <= 1133){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 3001 && _data._id <= 3003){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(CheckBearEnermy(_data._id)){
					_bSkip = true;
				}
			}else if(_arcadeLevel == 2){
				if(_data._id >= 3001 && _data._id <= 3003){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(CheckBearEnermy(_data._id)){
					_bSkip = true;
				}
			}else if(_arcadeLevel == 3){
				if(_data._id >= 1121 && _data._id <= 1123){ //큰 좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 1131 && _data._id <= 1133){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}else if(CheckBearEnermy(_data._id)){
					_bSkip = true;
				}
			}else if(_arcadeLevel == 4){
				if(_data._id >= 1001 && _data._id <= 1028){ //일반 좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 1121 && _data._id <= 1123){ //큰 좀비 스폰안함
					_bSkip = true;
				}else if(_data._id >= 1131 && _data._id <= 1133){ //큰 보스좀비 스폰안함
					_bSkip = true;
				}
			}
			
			if(!_bSkip){
				GameObject objEnermy = poolingSystem.InstantiateAPS(_data._prefab_name, _pos, Quaternion.identity);
				yield return new WaitForSeconds(0.1f);
				CtrEnermy _ctrEnermy = objEnermy.GetComponent<CtrEnermy>();
				_ctrEnermy.SetMinHp(hpMin);
				_ctrEnermy.InitData(_data._id, level);
				_ctrEnermy.SetDirection(_bRight);
				listEnermy.Add(_ctrEnermy);
				++countEnermy;

				// Pause after a spawn shrinks with the band, from 1.5-2 s in band 0 to 0.6-1.3 s
				// in band 4.
				if(_arcadeLevel == 0){
					yield return new WaitForSeconds(Random.Range(1.5f, 2f));
				}else if(_arcadeLevel == 1){
					yield return new WaitForSeconds(Random.Range(1.2f, 1.8f));
				}else if(_arcadeLevel == 2){
					yield return new WaitForSeconds(Random.Range(1f, 1.6f));
				}else if(_arcadeLevel == 3){
					yield return new WaitForSeconds(Random.Range(0.7f, 1.4f));
				}else if(_arcadeLevel == 4){
					yield return new WaitForSeconds(Random.Range(0.6f, 1.3f));
				}else{
					yield return new WaitForSeconds(Random.Range(0.6f, 1.2f));
				}
			}
		}
		
		// Arcade has no total limit: spawning continues while fewer than maxCountEnermyOnMap are
		// alive, otherwise it polls once a second.
		int _currentEnermy = countEnermy - countEnermyKill;
		if(_currentEnermy < maxCountEnermyOnMap){
			StartCoroutine(SpawnEnermyArcadeMode());
		}else{
			StartCoroutine(WaitSpawnEnermy());
		}
	}

	/// <summary>
	/// Arcade poll loop: checks the alive count each second and hands back to SpawnEnermyArcadeMode
	/// once it is below the cap.
	/// </summary>
	IEnumerator WaitSpawnEnermy (){
		yield return new WaitForSeconds(1f);

		int _currentEnermy = countEnermy - countEnermyKill;
		if(_currentEnermy < maxCountEnermyOnMap){
			StartCoroutine(SpawnEnermyArcadeMode());
		}else{
			StartCoroutine(WaitSpawnEnermy());
		}
	}

	/// <summary>
	/// Main spawner for search and stage modes. Picks a weighted entry from listEnermyData, spawns
	/// it at a random edge with the current level and min HP, rolls its drop, then updates the
	/// crowd-speed skill. It restarts itself until countEnermy reaches totalCountEnermy, or waits
	/// in WaitSpawnEnermySearchMode while the alive count is at the cap.
	/// </summary>
	IEnumerator SpawnEnermyFromList (){
		bool _bRight = false;
		Vector3 _pos;
		if(Random.value < rateLeftSpawn){
			_pos = new Vector3( posX_Left, Random.Range( -0.7f, -2.5f ), 0f);
			_bRight = true;
		}else{
			_pos = new Vector3( posX_Right, Random.Range( -0.7f, -2.5f ), 0f);
		}

		// Example: rates 60 and 40 give totalRate 100; a draw from 1 to 60 picks the first entry
		// and 61 or more the second.
		MapEnermyData _enermyData = FindMapEnermyData( Random.Range(1, totalRate) );

		if(_enermyData.enermyID >= 1991 && _enermyData.enermyID <= 1993){ //보스파츠 몹 스폰안함

		}else{

			GameObject objEnermy = poolingSystem.InstantiateAPS(_enermyData.prefabName, _pos, Quaternion.identity);
			yield return new WaitForSeconds(0.1f);
			CtrEnermy _ctrEnermy = objEnermy.GetComponent<CtrEnermy>();
			_ctrEnermy.SetMinHp(hpMin);
			_ctrEnermy.InitData(_enermyData.enermyID, level);
			_ctrEnermy.SetDirection(_bRight);
			// Only this spawner rolls drops; the arcade and whole-sheet spawners do not call
			// SetDropItem.
			_ctrEnermy.SetDropItem();
			listEnermy.Add(_ctrEnermy);
			++countEnermy;

			//스킬 보정치 : 곁에 적이 많을때 추가 이속 증가
			if(!bArcadeMode && Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("1803")){
				if(GetCurrentEnermyCount() >= (int)Singleton<MgrSkill>.Instance.skillDatas["1803"].value_01){
					if(!Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply){
						Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply = true;
						float _rate = 1f + (Singleton<MgrSkill>.Instance.skillDatas["1803"].value_02);
						ctrPlayer.AddSpeedRate(_rate);
					}	
				}else{
					if(Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply){
						Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply = false;
						ctrPlayer.AddSpeedRate(1f);
					}	
				}
			}

			yield return new WaitForSeconds( Random.Range( minSpawnTiem, maxSpawnTime ) );
		}

		// Once the total is reached the chain ends; each later wave starts a new chain.
		if(countEnermy < totalCountEnermy){
			int _currentEnermy = countEnermy - countEnermyKill;
			if(_currentEnermy < maxCountEnermyOnMap){
				StartCoroutine(SpawnEnermyFromList());
			}else{
				StartCoroutine(WaitSpawnEnermySearchMode());
			}
		}
	}
	
	/// <summary>
	/// List poll loop: waits 1 s per check until the alive count drops below the cap;
	/// SpawnEnermyFromList checks the total after its next spawn.
	/// </summary>
	IEnumerator WaitSpawnEnermySearchMode (){
		yield return new WaitForSeconds(1f);
		
		int _currentEnermy = countEnermy - countEnermyKill;
		if(_currentEnermy < maxCountEnermyOnMap){
			StartCoroutine(SpawnEnermyFromList());
		}else{
			StartCoroutine(WaitSpawnEnermySearchMode());
		}
	}

	/// <summary>
	/// Rolls spawn side, the upper spawn gap and weather. Both branches share the side odds: even
	/// split 30%, then 0.6, 0.4, 0.7 and 0.3 at 10% each, then 0.8, 0.2, 0.9, 0.1, all left and all
	/// right at 5% each. Hell maps get shorter gaps and bad weather more often.
	/// </summary>
	void SetSearchMapSpawnData (){
		if(bHellMode){
		
			float _rate = Random.value;
			if(_rate < 0.3f){
				rateLeftSpawn = 0.5f;
			}else if(_rate < 0.4f){
				rateLeftSpawn = 0.6f;
			}else if(_rate < 0.5f){
				rateLeftSpawn = 0.4f;
			}else if(_rate < 0.6f){
				rateLeftSpawn = 0.7f;
			}else if(_rate < 0.7f){
				rateLeftSpawn = 0.3f;
			}else if(_rate < 0.75f){
				rateLeftSpawn = 0.8f;
			}else if(_rate < 0.8f){
				rateLeftSpawn = 0.2f;
			}else if(_rate < 0.85f){
				rateLeftSpawn = 0.9f;
			}else if(_rate < 0.9f){
				rateLeftSpawn = 0.1f;
			}else if(_rate < 0.95f){
				rateLeftSpawn = 1.0f;
			}else{
				rateLeftSpawn = 0.0f;
			}
			
			// Hell gap ceiling: 1.3 s with 70% chance, else 0.5 s; minSpawnTiem is left as it is.
			float _rateSpawnTime = Random.value;
			if(_rateSpawnTime < 0.7f){
				maxSpawnTime = 1.3f;
			}else{
				maxSpawnTime = 0.5f;
			}
			
			
			// Hell weather: clear 25%, then rain, fog, fog with rain, night, and night with rain
			// at 15% each.
			float _rateWeather = Random.value;
			if(_rateWeather < 0.25f){
				objFog.SetActive(false);
				objNight.SetActive(false);
				objRain.SetActive(false);
			}else if(_rateWeather < 0.4f){
				objFog.SetActive(false);
				objNight.SetActive(false);
				objRain.SetActive(true);
			}else if(_rateWeather < 0.55f){
				objFog.SetActive(true);
				objNight.SetActive(false);
				objRain.SetActive(false);
			}else if(_rateWeather < 0.7f){
				objFog.SetActive(true);
				objNight.SetActive(false);
				objRain.SetActive(true);
			}else if(_rateWeather < 0.85f){
				objFog.SetActive(false);
				objNight.SetActive(true);
				objRain.SetActive(false);
			}else{
				objFog.SetActive(false);
				objNight.SetActive(true);
				objRain.SetActive(true);
			}

		}else{
			float _rate = Random.value;
			if(_rate < 0.3f){
				rateLeftSpawn = 0.5f;
			}else if(_rate < 0.4f){
				rateLeftSpawn = 0.6f;
			}else if(_rate < 0.5f){
				rateLeftSpawn = 0.4f;
			}else if(_rate < 0.6f){
				rateLeftSpawn = 0.7f;
			}else if(_rate < 0.7f){
				rateLeftSpawn = 0.3f;
			}else if(_rate < 0.75f){
				rateLeftSpawn = 0.8f;
			}else if(_rate < 0.8f){
				rateLeftSpawn = 0.2f;
			}else if(_rate < 0.85f){
				rateLeftSpawn = 0.9f;
			}else if(_rate < 0.9f){
				rateLeftSpawn = 0.1f;
			}else if(_rate < 0.95f){
				rateLeftSpawn = 1.0f;
			}else{
				rateLeftSpawn = 0.0f;
			}
			
			// Normal gap ceiling: 2.7 s 70%, 1.5 s 15%, 1 s 10%, 0.5 s 5%.
			float _rateSpawnTime = Random.value;
			if(_rateSpawnTime < 0.7f){
				maxSpawnTime = 2.7f;
			}else if(_rateSpawnTime < 0.85f){
				maxSpawnTime = 1.5f;
			}else if(_rateSpawnTime < 0.95f){
				maxSpawnTime = 1f;
			}else{
				maxSpawnTime = 0.5f;
			}
			
			
			// Normal weather: clear 51%, rain 15%, fog 10%, fog with rain 10%, night 7%, night
			// with rain 7%.
			float _rateWeather = Random.value;
			if(_rateWeather < 0.51f){
				objFog.SetActive(false);
				objNight.SetActive(false);
				objRain.SetActive(false);
			}else if(_rateWeather < 0.66f){
				objFog.SetActive(false);
				objNight.SetActive(false);
				objRain.SetActive(true);
			}else if(_rateWeather < 0.76f){
				objFog.SetActive(true);
				objNight.SetActive(false);
				objRain.SetActive(false);
			}else if(_rateWeather < 0.86f){
				objFog.SetActive(true);
				objNight.SetActive(false);
				objRain.SetActive(true);
			}else if(_rateWeather < 0.93f){
				objFog.SetActive(false);
				objNight.SetActive(true);
				objRain.SetActive(false);
			}else{
				objFog.SetActive(false);
				objNight.SetActive(true);
				objRain.SetActive(true);
			}
		}

		// Rain is switched back off on maps 102, 201, 205 and 305, whatever was rolled.
		if(objRain.activeSelf){
			if(mapID == 102 || 
			   mapID == 201 || 
			   mapID == 205 || 
			   mapID == 305){
				objRain.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Sets hpMin from player damage: three times for weapon types 0, 2 and 3, twice for type 1;
	/// any other type keeps the previous hpMin. Skill 1101 then scales it by 1 + value_01. Example:
	/// damage 10 with type 1 gives 20, and value_01 0.5 raises it to 30.
	/// </summary>
	void SetMinHp (int _weapontype){
		if(_weapontype == 0){
			hpMin = (Singleton<World>.Instance.currentPlayerInfo.GetPlayerDamage()) * 3f;
		}else if(_weapontype == 1){
			hpMin = (Singleton<World>.Instance.currentPlayerInfo.GetPlayerDamage()) * 2f;
		}else if(_weapontype == 2){
			hpMin = (Singleton<World>.Instance.currentPlayerInfo.GetPlayerDamage()) * 3f;
		}else if(_weapontype == 3){
			hpMin = (Singleton<World>.Instance.currentPlayerInfo.GetPlayerDamage()) * 3f;
		}

		if(Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("1101")){ //스킬보정치 : 좀비HP강화 - 강제초반부터 강함필요
			hpMin *= ( 1f + (Singleton<MgrSkill>.Instance.skillDatas["1101"].value_01) );
		}
	}

	/// <summary>
	/// Pools every enemy prefab by name, for modes whose spawns can use any row of the enemy sheet.
	/// </summary>
	void SetEnermyItemsAll (){
		AddEnermyItem("Enermy 00_00 Man");
		AddEnermyItem("Enermy 00_01 Girl");
		AddEnermyItem("Enermy 00_02 Dog");
		AddEnermyItem("Enermy 00_03 Baby");
		AddEnermyItem("Enermy 00_04 Lady");
		AddEnermyItem("Enermy 00_05 Half");
		AddEnermyItem("Enermy 00_06 Leeches");
		AddEnermyItem("Enermy 00_07 Parasite");
		AddEnermyItem("Enermy 00_08 Crow");
		AddEnermyItem("Enermy 00_09 Fireman");
		AddEnermyItem("Enermy 00_10 Radiation");
		AddEnermyItem("Enermy 00_11 Horse");
		AddEnermyItem("Enermy 00_12 Clown");
		AddEnermyItem("Enermy 00_13 TwoHead");
		AddEnermyItem("Enermy 00_99 Fly");
		AddEnermyItem("Enermy 01_00 Doctor");
		AddEnermyItem("Enermy 02_00 Gorilla");
		AddEnermyItem("Enermy 03_00 Rugby");
		AddEnermyItem("Enermy 03_01 Bear");
		AddEnermyItem("Enermy 04_00 Worker");
		AddEnermyItem("Enermy 05_00 Soldier");
	}

	/// <summary>
	/// Pools only the prefabs in the current table, adding the fly prefab once if any entry is in
	/// the bear id range.
	/// </summary>
	void SetEnermyItemsFromList(){
		bool _bBearGetBomb = false; //곰몹 폭파 판정여부 
		for(int i = 0; i < listEnermyData.Count; ++i){
			AddEnermyItem(listEnermyData[i].prefabName);
			if(CheckBearEnermy(listEnermyData[i].enermyID)){//곰몹 풀링
				_bBearGetBomb = true;
			}
		}

		if(_bBearGetBomb){
			AddEnermyItem("Enermy 00_99 Fly");
		}
	}

	/// <summary>
	/// Registers an effect loaded from Resources/Effect with one pooled copy; a name already in
	/// listPrefab is ignored.
	/// </summary>
	void AddEffectItem (string _strItem){
		if( listPrefab.Contains(_strItem) ){
			return;
		}else{
			listPrefab.Add(_strItem);
		}

		GameObject _prefab = Resources.Load("Effect/"+_strItem) as GameObject;
		
		PoolingSystem.PoolingItems pooledItem = new PoolingSystem.PoolingItems();
		pooledItem.prefab = _prefab;
		pooledItem.amount = 1;
		
		poolingSystem.AddPoolingItem( pooledItem );
	}

	/// <summary>
	/// Registers the prefabEnermys entry whose name matches, with one pooled copy. The name is
	/// recorded before the search, so a name with no matching prefab is not looked up again.
	/// </summary>
	void AddEnermyItem (string _strItem){
		if( listPrefab.Contains(_strItem) ){
			return;
		}else{
			listPrefab.Add(_strItem);
		}

		for(int i = 0; i < prefabEnermys.Length; ++i){
			if(prefabEnermys[i].name == _strItem){
				PoolingSystem.PoolingItems pooledItem = new PoolingSystem.PoolingItems();
				pooledItem.prefab = prefabEnermys[i];
				pooledItem.amount = 1;
				
				poolingSystem.AddPoolingItem( pooledItem );
				break;
			}
		}
	}




	/// <summary>
	/// Public triggers that run the wave coroutines on this component.
	/// </summary>
	public void SetSecondWave_StageMode (){
		StartCoroutine(SetSecondWave_StageModeCo());
	}

	public void SetFinalWave_StageMode (){
		StartCoroutine(SetFinalWave_StageModeCo());
	}

	/// <summary>
	/// Called once per enemy death. Removes the enemy, counts the kill, reports the total to World
	/// and, in stage mode, adds to the stage kill count. Arcade only forwards the count for kill
	/// texts. Otherwise, once kills reach totalCountEnermy and no enemy is left, search mode stops
	/// the timer and clears, while stage mode opens the next-wave gate after waves 0 and 1 or,
	/// after wave 2, records the clear and stars and saves.
	/// </summary>
	public void KillEnermy(CtrEnermy _ctrEnermy){
		listEnermy.Remove(_ctrEnermy);
		++countEnermyKill;

		Singleton<World>.Instance.CurrentKillEnermy(countEnermyKill);

		if(Singleton<World>.Instance.battleType == BattleMode_Type.StageMode){
			++Singleton<MgrData>.Instance.stageMode_KillCount;
		}

		if(bArcadeMode){
			// Arcade returns here, so neither the end-of-round check nor the skill 1803 update
			// below runs for it.
			ctrPlayer.ctrPlayerAttack.SetKillCount(countEnermyKill);
			return;
		}else{
			// Spawning stops at totalCountEnermy, so kills reaching it together with an empty
			// listEnermy mean the round is finished; an empty list on its own also happens between
			// spawns.
			if(totalCountEnermy <= countEnermyKill && listEnermy.Count == 0){ //몹 스폰이 끝났고, 남아있는 몹이 없을때 //종료
				
				Singleton<World>.Instance.SetKillEnermy( countEnermyKill );
				
				if(Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode){ 

					CtrGame.Instance.timer.StopTimer();
					StartCoroutine(GameClearCo());
				}else if(Singleton<World>.Instance.battleType == BattleMode_Type.StageMode){
	
					CtrGame.Instance.timer.PauseTimer();
					
					// Waves 0 and 1 only pause the timer and show the gate and go prompt; the wave
					// coroutines take over from there.
					if(Singleton<MgrData>.Instance.stageMode_Wave == 0){
						CtrMap.Instance.objNextWaveGate.SetActive(true);

						objEffectGo.SetActive(true);
						Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_go");

					}else if(Singleton<MgrData>.Instance.stageMode_Wave == 1){
						CtrMap.Instance.objNextWaveGate.SetActive(true);

						objEffectGo.SetActive(true);
						Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_go");

					}else if(Singleton<MgrData>.Instance.stageMode_Wave == 2){
						//clear
						
						CtrGame.Instance.timer.StopTimer();
						
						// Picks this stage's record from the difficulty's list and unlocks the
						// next stage: index + 1 below stage 9, otherwise stage 0 of the next
						// difficulty; hard stage 9 unlocks nothing.
						MapStageInfo _info = null;
						if(Singleton<MgrData>.Instance.stageMode_Level == 0){
							_info = Singleton<MgrData>.Instance.mapInfo.listStageInfo_Easy[Singleton<MgrData>.Instance.stageMode_StageNumber];
							if(Singleton<MgrData>.Instance.stageMode_StageNumber < 9){
								Singleton<MgrData>.Instance.mapInfo.listStageInfo_Easy[Singleton<MgrData>.Instance.stageMode_StageNumber+1].stateClear = 1;
							}else{
								Singleton<MgrData>.Instance.mapInfo.listStageInfo_Normal[0].stateClear = 1;
							}
						}else if(Singleton<MgrData>.Instance.stageMode_Level == 1){
							_info = Singleton<MgrData>.Instance.mapInfo.listStageInfo_Normal[Singleton<MgrData>.Instance.stageMode_StageNumber];
							if(Singleton<MgrData>.Instance.stageMode_StageNumber < 9){
								Singleton<MgrData>.Instance.mapInfo.listStageInfo_Normal[Singleton<MgrData>.Instance.stageMode_StageNumber+1].stateClear = 1;
							}else{
								Singleton<MgrData>.Instance.mapInfo.listStageInfo_Hard[0].stateClear = 1;
							}
						}else if(Singleton<MgrData>.Instance.stageMode_Level == 2){
							_info = Singleton<MgrData>.Instance.mapInfo.listStageInfo_Hard[Singleton<MgrData>.Instance.stageMode_StageNumber];
							if(Singleton<MgrData>.Instance.stageMode_StageNumber < 9){
								Singleton<MgrData>.Instance.mapInfo.listStageInfo_Hard[Singleton<MgrData>.Instance.stageMode_StageNumber+1].stateClear = 1;
							}
						}
						
						// A record with no stars has never been cleared, so the first clear also
						// gives 30 bullets and shows a toast.
						if(_info.countStar == 0){
							Singleton<World>.Instance.countBullet += 30;
							Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get( "첫 소탕 성공 보상 : 강화 총알 x30"), false);
						}
						
						_info.stateClear = 1;
						// Stars: 1 for clearing, +1 for a total time of 150 s or less, +1 for 50
						// or more headshots; only a better result replaces the stored count.
						// Example: 140 s and 30 headshots give 2.
						int _countStar = 1;
						if(CtrGame.Instance.timer.GetTotalTime() <= 150f){
							++_countStar;
						}
						if(Singleton<MgrData>.Instance.stageMode_HeeadshotCount >= 50){ //50회 이상 헤드샷
							++_countStar;
						}
						
						if(_countStar > _info.countStar){
							_info.countStar = _countStar;
						}
						
						// Saved before the delayed clear screen, so the unlock and stars persist.
						Singleton<MgrData>.Instance.SaveData_Map();
						
						StartCoroutine(GameClearCo());
					}
				}
			}
		}

		// Rechecks skill 1803 after the kill, so the speed bonus drops once the alive count falls
		// below value_01.
		if(Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("1803")){ //스킬 보정치 : 곁에 적이 많을때 추가 이속 증가
			if(GetCurrentEnermyCount() >= (int)Singleton<MgrSkill>.Instance.skillDatas["1803"].value_01){
				if(!Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply){
					Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply = true;
					float _rate = 1f + (Singleton<MgrSkill>.Instance.skillDatas["1803"].value_02);
					ctrPlayer.AddSpeedRate(_rate);
				}	
			}else{
				if(Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply){
					Singleton<MgrSkill>.Instance.skillDatas["1803"].bApply = false;
					ctrPlayer.AddSpeedRate(1f);
				}	
			}
		}
	}
	
	/// <summary>
	/// Two-second delay between the last kill and CtrGame's clear screen.
	/// </summary>
	IEnumerator GameClearCo (){
		yield return new WaitForSeconds(2f);
		
		CtrGame.Instance.GameClear();
	}

	public int GetSpawnEnermyCount (){
		return countEnermy;
	}

	/// <summary>
	/// Alive count: spawned minus killed.
	/// </summary>
	public int GetCurrentEnermyCount (){
		return (countEnermy - countEnermyKill);
	}

	/// <summary>
	/// Walks the table keeping a running sum; entry i owns the band (sum, sum + rate]. Returns null
	/// when _rate falls in no band, as with an empty table.
	/// </summary>
	MapEnermyData FindMapEnermyData (int _rate){
		int _rateMin = 0;
		int _rateMax = 0;
		int _rateBase = 0;
		for(int i = 0; i < listEnermyData.Count; ++i){
			_rateMin = _rateBase;
			_rateMax = _rateBase + listEnermyData[i].rate;

			if(_rate > _rateMin && _rate <= _rateMax){
				return listEnermyData[i];
			}
			_rateBase = _rateBase + listEnermyData[i].rate;
		}
		
		return null;
	}

	void AddEnermyData (MapEnermyData _item){
		// Boss-part ids 1991-1993 never enter the table or totalRate, so they cannot be drawn.
		if(_item.enermyID >= 1991 && _item.enermyID <= 1993){ //보스파츠 스폰 제외

		}else{
			totalRate += _item.rate;
			listEnermyData.Add(_item);
		}
	}

	//곰인지 체크
	public bool CheckBearEnermy ( int _id ){
		// Inclusive range: 4011 and 4019 both count.
		if(_id >= 4011 && _id <= 4019){
			return true;
		}
		return false;
	}

	/// <summary>
	/// Marks enemies on one side of _pos through EnableHitZone for _time seconds: those at or right
	/// of its x when _bRight, strictly left otherwise. Height plays no part.
	/// </summary>
	public void CheckHitArea (Vector3 _pos, bool _bRight, float _time = 0.1f){
		float _x = _pos.x;
		if(_bRight){
			for(int i = 0; i < listEnermy.Count; ++i){
				CtrEnermy _ctrEnermy = listEnermy[i];
				if(_ctrEnermy.myTransform.position.x >= _x){
					_ctrEnermy.EnableHitZone (_time);

				}
			}
		}else{
			for(int i = 0; i < listEnermy.Count; ++i){
				CtrEnermy _ctrEnermy = listEnermy[i];
				if(_ctrEnermy.myTransform.position.x < _x){
					_ctrEnermy.EnableHitZone (_time);
				}
			}
		}
	}

	/// <summary>
	/// Same side split as CheckHitArea with a fixed 1 s hit window.
	/// </summary>
	public void CheckHitAreaBomb (Vector3 _pos, bool _bRight){
		float _x = _pos.x;
		if(_bRight){
			for(int i = 0; i < listEnermy.Count; ++i){
				CtrEnermy _ctrEnermy = listEnermy[i];
				if(_ctrEnermy.myTransform.position.x >= _x){
					_ctrEnermy.EnableHitZone (1f);
				}
			}
		}else{
			for(int i = 0; i < listEnermy.Count; ++i){
				CtrEnermy _ctrEnermy = listEnermy[i];
				if(_ctrEnermy.myTransform.position.x < _x){
					_ctrEnermy.EnableHitZone (1f);
				}
			}
		}
	}

	/// <summary>
	/// Shows enemies whose squared flat distance to the player is below visableDistance and hides
	/// the rest; enemies flagged bSkipVisable are left as they are. z is zeroed so depth offsets do
	/// not count.
	/// </summary>
	public void CheckVisable (){
		Vector3 _playerPos = ctrPlayer.myTransform.position;
		_playerPos.z = 0f;

		CtrEnermy _ctrEnermy;
		Vector3 _pos;
		for(int i = 0; i < listEnermy.Count; ++i){
			_ctrEnermy = listEnermy[i];
			if(!_ctrEnermy.bSkipVisable){
				_pos = _ctrEnermy.myTransform.position;
				_pos.z = 0f;
				if( ( _playerPos - _pos ).sqrMagnitude < visableDistance){
					_ctrEnermy.SetVisable (true);
				}else{
					_ctrEnermy.SetVisable (false);
				}
			}
		}
	}

	/// <summary>
	/// Re-sorts listEnermy every 0.5 s by restarting itself.
	/// </summary>
	IEnumerator SortEnermyCo (){
		yield return new WaitForSeconds(0.5f);

		SortByDistance();

		StartCoroutine(SortEnermyCo());
	}

	/// <summary>
	/// Sorts nearest-first by squared distance in the xy plane; the lambda reuses the two captured
	/// vectors across comparisons.
	/// </summary>
	void SortByDistance (){
		Vector3 _posEnemryA;
		Vector3 _posEnemryB;
		Vector3 _posPlayer = ctrPlayer.myTransform.position;
		_posPlayer.z = 0f;

		listEnermy.Sort( (CtrEnermy a, CtrEnermy b) => {
			_posEnemryA = a.myTransform.position;
			_posEnemryA.z = 0f;
			_posEnemryB = b.myTransform.position;
			_posEnemryB.z = 0f;
			return (( _posPlayer - _posEnemryA ).sqrMagnitude).CompareTo( ( _posPlayer - _posEnemryB ).sqrMagnitude );
			} 
		);
	}

	/// <summary>
	/// Visibility pass every 0.1 s; ctrPlayer must be set before this starts.
	/// </summary>
	IEnumerator CheckVisableCo (){
		CheckVisable();

		yield return new WaitForSeconds(0.1f);
		StartCoroutine(CheckVisableCo());
	}

	/// <summary>
	/// Loads the map row, adds its enemy level bonus to level, takes its enemy count (doubled on
	/// hell) and rebuilds listEnermyData. level must hold the base value before the call, since the
	/// bonus is added to it.
	/// </summary>
	void GetMapData (int _mapid){
		mapData = Singleton<MgrData>.Instance.GetMapData(_mapid);
		
		level += mapData._enermy_level_add;

		totalCountEnermy = mapData._enermy_count;
		if(bHellMode){
			totalCountEnermy = totalCountEnermy * 2;
		}

		// Cleared here because the loaders only append.
		listEnermyData.Clear();
		if(_mapid < 200){
			GetMapEnermyListLevel_01( _mapid );
		}else if(_mapid >= 200 && _mapid < 300){

			GetMapEnermyListLevel_02( _mapid );

		}else if(_mapid >= 300 && _mapid < 400){
			
			GetMapEnermyListLevel_03( _mapid );
			
		}
	}


	/// <summary>
	/// Dispatches by exact id; an id in the 100s other than 101-104 leaves the table empty.
	/// </summary>
	void GetMapEnermyListLevel_01 (int _mapid){
		if(_mapid == 101){
			LoadMapData_101();
		}else if(_mapid == 102){
			LoadMapData_102();
		}else if(_mapid == 103){
			LoadMapData_103();
		}else if(_mapid == 104){
			LoadMapData_104();
		}
	}

	/// <summary>
	/// Ids in the 200s other than 201-206 load nothing.
	/// </summary>
	void GetMapEnermyListLevel_02 (int _mapid){
		if(_mapid == 201){
			LoadMapData_201();
		}else if(_mapid == 202){
			LoadMapData_202();
		}else if(_mapid == 203){
			LoadMapData_203();
		}else if(_mapid == 204){
			LoadMapData_204();
		}else if(_mapid == 205){
			LoadMapData_205();
		}else if(_mapid == 206){
			LoadMapData_206();
		}
	}

	/// <summary>
	/// Ids in the 300s other than 301-306 load nothing.
	/// </summary>
	void GetMapEnermyListLevel_03 (int _mapid){
		if(_mapid == 301){
			LoadMapData_301();
		}else if(_mapid == 302){
			LoadMapData_302();
		}else if(_mapid == 303){
			LoadMapData_303();
		}else if(_mapid == 304){
			LoadMapData_304();
		}else if(_mapid == 305){
			LoadMapData_305();
		}else if(_mapid == 306){
			LoadMapData_306();
		}
	}


	//"map_101",
	void LoadMapData_101 (){

		// Each loader follows this pattern: reset totalRate, read the normal or _hell sheet
		// according to bHellMode, and add each row whose level range contains level. Example:
		// level 12 keeps rows with range 10-20 or 10 to -1 and drops a row starting at 15.
		totalRate = 0;

		if(!bHellMode){
			for(int i = 0; i < Google2u.map_101.Instance.Rows.Count; ++i){
				Google2u.map_101Row _data = Google2u.map_101.Instance.Rows[i];

				// -1 in level_max means no upper bound; the row itself is rewritten to 999999999,
				// so the change stays in the loaded sheet for later loads.
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					// Prefab name comes from the enemy sheet row keyed "Enermy_" plus the id.
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					// AddEnermyData adds the rate to totalRate and skips boss parts.
					AddEnermyData(_add);
				}
			}
		}else{
			// Hell rows, used on the boss map and in the final stage wave.
			for(int i = 0; i < Google2u.map_101_hell.Instance.Rows.Count; ++i){
				Google2u.map_101_hellRow _data = Google2u.map_101_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;

					AddEnermyData(_add);
				}
			}
		}

	}

	//"map_102",
	void LoadMapData_102 (){
		
		// Same steps as LoadMapData_101 over map_102 and map_102_hell; totalRate restarts at 0 so
		// the new table's weights stand alone.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_102.Instance.Rows.Count; ++i){
				Google2u.map_102Row _data = Google2u.map_102.Instance.Rows[i];

				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_102_hell.Instance.Rows.Count; ++i){
				Google2u.map_102_hellRow _data = Google2u.map_102_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}

	//"map_103",
	void LoadMapData_103 (){
		// Same row filter over map_103 and map_103_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_103.Instance.Rows.Count; ++i){
				Google2u.map_103Row _data = Google2u.map_103.Instance.Rows[i];
				
				// Open-ended rows are widened in place, as in every loader.
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_103_hell.Instance.Rows.Count; ++i){
				Google2u.map_103_hellRow _data = Google2u.map_103_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}

	//"map_104",
	void LoadMapData_104 (){
		// Same row filter over map_104 and map_104_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_104.Instance.Rows.Count; ++i){
				Google2u.map_104Row _data = Google2u.map_104.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_104_hell.Instance.Rows.Count; ++i){
				Google2u.map_104_hellRow _data = Google2u.map_104_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}

/// <summary>
/// LEVEL 200 ////////////////////////////////////////////////////////////////////////////////////
/// </summary>

	//"map_201",
	void LoadMapData_201 (){
		// Same row filter over map_201 and map_201_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_201.Instance.Rows.Count; ++i){
				Google2u.map_201Row _data = Google2u.map_201.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_201_hell.Instance.Rows.Count; ++i){
				Google2u.map_201_hellRow _data = Google2u.map_201_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_202",
	void LoadMapData_202 (){
		// Same row filter over map_202 and map_202_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_202.Instance.Rows.Count; ++i){
				Google2u.map_202Row _data = Google2u.map_202.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_202_hell.Instance.Rows.Count; ++i){
				Google2u.map_202_hellRow _data = Google2u.map_202_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_203",
	void LoadMapData_203 (){
		// Same row filter over map_203 and map_203_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_203.Instance.Rows.Count; ++i){
				Google2u.map_203Row _data = Google2u.map_203.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_203_hell.Instance.Rows.Count; ++i){
				Google2u.map_203_hellRow _data = Google2u.map_203_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_204",
	void LoadMapData_204 (){
		// Same row filter over map_204 and map_204_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_204.Instance.Rows.Count; ++i){
				Google2u.map_204Row _data = Google2u.map_204.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_204_hell.Instance.Rows.Count; ++i){
				Google2u.map_204_hellRow _data = Google2u.map_204_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_205",
	void LoadMapData_205 (){
		// Same row filter over map_205 and map_205_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_205.Instance.Rows.Count; ++i){
				Google2u.map_205Row _data = Google2u.map_205.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_205_hell.Instance.Rows.Count; ++i){
				Google2u.map_205_hellRow _data = Google2u.map_205_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_206",
	void LoadMapData_206 (){
		// Same row filter over map_206 and map_206_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_206.Instance.Rows.Count; ++i){
				Google2u.map_206Row _data = Google2u.map_206.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_206_hell.Instance.Rows.Count; ++i){
				Google2u.map_206_hellRow _data = Google2u.map_206_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}


	/// <summary>
	/// LEVEL 300 ////////////////////////////////////////////////////////////////////////////////////
	/// </summary>

	//"map_301",
	void LoadMapData_301 (){
		// Same row filter over map_301 and map_301_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_301.Instance.Rows.Count; ++i){
				Google2u.map_301Row _data = Google2u.map_301.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_301_hell.Instance.Rows.Count; ++i){
				Google2u.map_301_hellRow _data = Google2u.map_301_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_302",
	void LoadMapData_302 (){
		// Same row filter over map_302 and map_302_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_302.Instance.Rows.Count; ++i){
				Google2u.map_302Row _data = Google2u.map_302.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_302_hell.Instance.Rows.Count; ++i){
				Google2u.map_302_hellRow _data = Google2u.map_302_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_303",
	void LoadMapData_303 (){
		// Same row filter over map_303 and map_303_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_303.Instance.Rows.Count; ++i){
				Google2u.map_303Row _data = Google2u.map_303.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_303_hell.Instance.Rows.Count; ++i){
				Google2u.map_303_hellRow _data = Google2u.map_303_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_304",
	void LoadMapData_304 (){
		// Same row filter over map_304 and map_304_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_304.Instance.Rows.Count; ++i){
				Google2u.map_304Row _data = Google2u.map_304.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_304_hell.Instance.Rows.Count; ++i){
				Google2u.map_304_hellRow _data = Google2u.map_304_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_305",
	void LoadMapData_305 (){
		// Same row filter over map_305 and map_305_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_305.Instance.Rows.Count; ++i){
				Google2u.map_305Row _data = Google2u.map_305.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_305_hell.Instance.Rows.Count; ++i){
				Google2u.map_305_hellRow _data = Google2u.map_305_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
	
	//"map_306",
	void LoadMapData_306 (){
		// Same row filter over map_306 and map_306_hell.
		totalRate = 0;
		if(!bHellMode){
			for(int i = 0; i < Google2u.map_306.Instance.Rows.Count; ++i){
				Google2u.map_306Row _data = Google2u.map_306.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}else{
			for(int i = 0; i < Google2u.map_306_hell.Instance.Rows.Count; ++i){
				Google2u.map_306_hellRow _data = Google2u.map_306_hell.Instance.Rows[i];
				
				if(_data._level_max == -1){
					_data._level_max = 999999999;
				}
				
				// A row whose range misses level adds nothing, so a level outside every row leaves
				// the table empty and totalRate at 0.
				if(level >= _data._level_min && level <= _data._level_max){
					MapEnermyData _add = new MapEnermyData();
					_add.mapID = _data._map_id;
					_add.enermyID = _data._enermy_id;
					_add.levelMin = _data._level_min;
					_add.levelMax = _data._level_max;
					_add.rateMin = _data._rate_min;
					_add.rateMax = _data._rate_max;
					_add.rate = _data._rate;
					
					Google2u.enermyRow _enermy = Google2u.enermy.Instance.GetRow( "Enermy_" + _data._enermy_id.ToString() );
					_add.prefabName = _enermy._prefab_name;
					
					AddEnermyData(_add);
				}
			}
		}
	}
}
