/*
 * Service settings: update and block switches, cross-promotion links, safe-box fields, banner size
 * and three ad switches with weights.
 */
using UnityEngine;

[System.Serializable]
public class ServiceInfoData
{
	public bool						bForceUpdate;
	public bool						bBlockService;

	public bool						bCrossProm;
	public string 					cross_Link_ios;
	public string 					cross_Link_aos;

	public string					url;
	public bool						bEnableSafeBox;
	public string					id;
	public string					password;
	public string					item_code;
	public int						item_count;

	/// <summary>
	/// Both default to 100 until set.
	/// </summary>
	public int						width					= 100;				//	최대 가로... Full : 320		
	public int						height					= 100;				//	최대 세로... Full : 52

	/// <summary>
	/// All three ad slots start on.
	/// </summary>
	public bool						bEnableAds_01			= true;
	public bool						bEnableAds_02			= true;
	public bool						bEnableAds_03			= true;
	                                    
	/// <summary>
	/// The defaults 40, 30 and 30 add up to 100.
	/// </summary>
	public int						rateAds_01				= 40;
	public int						rateAds_02				= 30;
	public int						rateAds_03				= 30;

		public ServiceInfoData()
		{
			
		}
	}
