/*
 * Holds one record of six integer values that Newtonsoft.Json fills from snake_case keys such as
 * "event_id", "result_type" and "score_range_from". Each value sits behind a virtual property that
 * only reads or writes its private field. The class is abstract, so a subclass is what gets
 * created and filled, and a key missing from the payload leaves its field at 0.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CampGoalKeeperScoreDataGenerated : AbstractEntity, 
        CampGoalKeeperScoreDataEntity, IdentifiableEntity
    {
        private int _id;

        private int _eventId;

        private int _campEnemyId;

        private int _resultType;

        /// <summary>
        /// The two bounds are stored exactly as received and never compared, so a payload with from
        /// 50 and to 10 keeps both values unchanged.
        /// </summary>
        private int _scoreRangeFrom;

        private int _scoreRangeTo;


        public CampGoalKeeperScoreDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("id")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Newtonsoft.Json.JsonProperty("event_id")]
        public virtual int eventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }

        [Newtonsoft.Json.JsonProperty("camp_enemy_id")]
        public virtual int campEnemyId
        {
            get { return _campEnemyId; }
            set { _campEnemyId = value; }
        }

        [Newtonsoft.Json.JsonProperty("result_type")]
        public virtual int resultType
        {
            get { return _resultType; }
            set { _resultType = value; }
        }

        [Newtonsoft.Json.JsonProperty("score_range_from")]
        public virtual int scoreRangeFrom
        {
            get { return _scoreRangeFrom; }
            set { _scoreRangeFrom = value; }
        }

        [Newtonsoft.Json.JsonProperty("score_range_to")]
        public virtual int scoreRangeTo
        {
            get { return _scoreRangeTo; }
            set { _scoreRangeTo = value; }
        }


    }
}
