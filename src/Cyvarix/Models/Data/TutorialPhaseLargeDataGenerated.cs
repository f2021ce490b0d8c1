/*
 * Abstract base for one tutorial phase read from JSON: an int id, whether it is an entry point, a
 * phase class name and the id of the following phase.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TutorialPhaseLargeDataGenerated
 : AbstractEntity
, IdentifiableEntity
, TutorialPhaseLargeDataEntity
{
    private int _id;
    [JsonProperty("id")]
    virtual public int id
    {
        get {
            return _id;
        }
        set {
            _id = value;
        }
    }
    private bool _isEntryPoint;
    /// <summary>
    /// is_entry_point is read through BoolConverter.
    /// </summary>
    [JsonConverter(typeof(BoolConverter)), JsonProperty("is_entry_point")]
    virtual public bool isEntryPoint
    {
        get {
            return _isEntryPoint;
        }
        set {
            _isEntryPoint = value;
        }
    }
    private string _phaseClass;
    [JsonProperty("phase_class")]
    virtual public string phaseClass
    {
        get {
            return _phaseClass;
        }
        set {
            _phaseClass = value;
        }
    }
    private int? _nextTutorialPhaseId;
    /// <summary>
    /// Declared int? so a JSON null or a missing next_tutorial_phase_id reads as null, where an int
    /// field would read 0.
    /// </summary>
    [JsonProperty("next_tutorial_phase_id")]
    virtual public int? nextTutorialPhaseId
    {
        get {
            return _nextTutorialPhaseId;
        }
        set {
            _nextTutorialPhaseId = value;
        }
    }
}
}
