/*
 * Binds a banner record from JSON: an id, a sort key, a start and end time, an asset bundle name,
 * a link and a BannerData.BannerType. Both times pass through the project's DateTimeConverter, and
 * the other properties use Newtonsoft.Json defaults. The class is abstract with virtual accessors,
 * so a derived type is instantiated.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Cyvarix.Models.Data.Response;
	using Newtonsoft.Json;
	using UnityEngine;

    [Serializable]
    public abstract class BannerDataGenerated : AbstractEntity, BannerDataEntity, IdentifiableEntity, SortableEntity, TermEntity 
    {
	    private	int	_id;
	    private	int	_sortOrder;
	    /// <summary>
	    /// When "start_at" is missing this stays default(DateTime), which is DateTime.MinValue. No
	    /// check here relates it to _endAt.
	    /// </summary>
	    private	DateTime	_startAt;
	    private	DateTime	_endAt;
	    private	string	_assetBundleName;
	    private	string	_link;
	    /// <summary>
	    /// "type" has no converter, so the nested BannerType is read with Newtonsoft's default enum
	    /// handling.
	    /// </summary>
	    private	BannerData.BannerType	_type;

	    [JsonProperty("id")]
	    public virtual int id{
		    set { this._id = value; }
		    get { return this._id; }
	    }
	    
	    [JsonProperty("sort_order")]
	    public virtual int sortOrder{
		    set { this._sortOrder = value; }
		    get { return this._sortOrder; }
	    }
	    
	    [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
	    [JsonProperty("start_at")]
	    public virtual DateTime startAt{
		    set { this._startAt = value; }
		    get { return this._startAt; }
	    }
	    
	    [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
	    [JsonProperty("end_at")]
	    public virtual DateTime endAt{
		    set { this._endAt = value; }
		    get { return this._endAt; }
	    }
	    
	    [JsonProperty("asset_bundle_name")]
	    public virtual string assetBundleName{
		    set { this._assetBundleName = value; }
		    get { return this._assetBundleName; }
	    }
	    
	    [JsonProperty("link")]
	    public virtual string link{
		    set { this._link = value; }
		    get { return this._link; }
	    }
	    
	    [JsonProperty("type")]
	    public virtual BannerData.BannerType type{
		    set { this._type = value; }
		    get { return this._type; }
	    }
    }
}
