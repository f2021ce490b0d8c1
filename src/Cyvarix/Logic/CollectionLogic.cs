/*
 * Decides whether the user holds enough of each item that a collection requires, comparing held
 * amounts from MyUserData.Instance with the required amounts in master data. The lazily created
 * singleton keeps no state between calls. IsCompleteCollection checks a single collection.
 * GetCompleteCollectionIdList maps changed user items to collection items, then to distinct
 * collections in open groups, and returns the ids of those whose requirements are all met.
 */
using UnityEngine;
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;

namespace Cyvarix.Logic
{
    /// <summary>
    /// コレクション処理クラス
    /// </summary>
    public class CollectionLogic
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected CollectionLogic()
        {
        }

        /// <summary>
        /// Backing field for Instance; it stays null until the first get creates the object, which
        /// every later access reuses.
        /// </summary>
        private static CollectionLogic _instance = null;
        
        /// <summary>
        /// インスタンス
        /// </summary>
        public static CollectionLogic Instance
        {
            get
            {
                if (CollectionLogic._instance == null)
                {
                    CollectionLogic._instance = new CollectionLogic();
                }
                return CollectionLogic._instance;
            }
        }
        
        /// <summary>
        /// 該当コレクションを揃えているかチェックする
        /// </summary>
        public bool IsCompleteCollection(CollectionData collection)
        {
			// A null collection counts as not complete.
			if (collection == null)
			{
				return false;
			}

            MyUserData myUserData = MyUserData.Instance;

            // 該当コレクションを揃えるために必要なアイテム情報を取得
            List<CollectionItemData> collectionItemList = collection.GetCollectionItemList();

            // Returns false at the first requirement the user falls short of, so an empty
            // requirement list yields true. For example, if 3 of item 10 are required and 2 are
            // held, then 2 < 3 and the result is false.
            foreach (CollectionItemData collectionItem in collectionItemList)
            {
                // ユーザーの保有するアイテム数を取得する
                int amount = myUserData.GetItemHavingAmount(collectionItem.itemId);
                if (amount < collectionItem.amount)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 変更のあったアイテムから変更が発生しうるコレクションアイテムを抽出する
        /// </summary>
        private List<CollectionItemData> GetCollectionItemListByUpdateItems(List<UserItemLargeData> userItems)
        {
            List<CollectionItemData> updateItems = new List<CollectionItemData>();
            foreach (UserItemLargeData userItem in userItems)
            {
                ItemData item = userItem.item;
                // Only items of type CollectionItem are mapped, and null items are skipped. The
                // same collection can appear more than once in the result;
                // GetCollectionListByUpdateItems removes the duplicates.
                if (item != null && item.type == ItemBase.ItemType.CollectionItem)
                {
                    updateItems.AddRange(MasterDataManager.GetCollectionItemListByItemId(item.id));
                }
            }
            return updateItems;
        }

        /// <summary>
        /// 抽出したコレクションアイテムから変更が発生しうるコレクション情報の一覧を取得する
        /// 本当は最後に履歴などからコレクション全データを走査して変更のあったコレクションを特定したかったが、
        /// データ量が膨大だろうと判断したので、非効率だがコレクションをアイテム変更事にリストアップするように作った。
        /// 使われるユーザーアイテムが増えるようなら走査に変えたほうがレスポンスはよくなる。
        /// </summary>
        private List<CollectionData> GetCollectionListByUpdateItems(List<UserItemLargeData> userItems)
        {
            // Keyed by collection id so that each collection is looked up only once. A null value
            // marks a collection that is missing or whose group is closed.
            Dictionary<int, CollectionData> updateCollections = new Dictionary<int, CollectionData>();
            // Caches the open state per collection group id, so IsOpen is called once per group
            // even when many collections share that group.
            Dictionary<int, bool> cacheOpens = new Dictionary<int, bool>();

            List<CollectionItemData> updateItems = GetCollectionItemListByUpdateItems(userItems);
            foreach (CollectionItemData updateItem in updateItems)
            {
                if (!updateCollections.ContainsKey(updateItem.collectionId))
                {
                    CollectionData collection = MasterDataManager.GetCollectionData(updateItem.collectionId);
                    bool isOpen = false;

                    if (collection != null)
                    {
                        if (!cacheOpens.ContainsKey(collection.collectionGroupId))
                        {
                            CollectionGroupData collectionGroup = collection.GetCollectionGroupData();
                            // A group that cannot be found counts as closed.
                            bool collectionGroupIsOpen = false;
                            if (collectionGroup != null)
                            {
                                collectionGroupIsOpen = collectionGroup.IsOpen();
                            }
                            cacheOpens.Add(collection.collectionGroupId, collectionGroupIsOpen);
                        }

                        isOpen = cacheOpens[collection.collectionGroupId];
                    }

                    // The id is recorded even for closed or missing collections, so later items
                    // with the same collection id skip the master data lookup.
                    updateCollections.Add(updateItem.collectionId, isOpen ? collection : null);
                }
            }

            List<CollectionData> ret = new List<CollectionData>();

            foreach (CollectionData collection in updateCollections.Values)
            {
                // Drops the null markers, leaving only existing collections whose group is open.
                if (collection != null)
                {
                    ret.Add(collection);
                }
            }

            return ret;
        }

        /// <summary>
        /// 引き数の変更を行ったアイテムが影響するコンプリート済みであるはずのコレクションIDを取得する
        /// 本来引き数の必要は無いが、わざわざサーバにアクセスして全アイテムのどれかが変更されたかどうかを
        /// もう一度特定する処理が発生してしまうのを避けるためにこうしている
        /// </summary>
        /// <param name="userItems">変更されたアイテム</param>
        public List<int> GetCompleteCollectionIdList(List<UserItemLargeData> userItems)
        {
            MyUserData myUserData = MyUserData.Instance;
            Dictionary<int, int> itemAmounts = new Dictionary<int, int>();// 同じアイテムを集める事ができるコレクションは多いためディクショナリでユーザーの保有数を記録しておく
            List<int> ret = new List<int>();

            List<CollectionData> updateCollections = GetCollectionListByUpdateItems(userItems);
            foreach (CollectionData collection in updateCollections)
            {
                List<CollectionItemData> updateItems = collection.GetCollectionItemList();
                bool isComplete = true;
                foreach (CollectionItemData updateItem in updateItems)
                {
                    // Each item's held amount is fetched once and reused for every collection that
                    // requires the same item.
                    if (!itemAmounts.ContainsKey(updateItem.itemId))
                    {
                        itemAmounts.Add(updateItem.itemId, myUserData.GetItemHavingAmount(updateItem.itemId));
                    }

                    // For example, if a collection needs 2 of item A and 5 of item B while 4 and 3
                    // are held, A passes, B fails because 3 < 5, and the loop stops early.
                    if (itemAmounts[updateItem.itemId] < updateItem.amount)
                    {
                        isComplete = false;
                        break;
                    }
                }

                // A collection with an empty item list keeps isComplete true, so its id is added.
                if (isComplete)
                {
                    ret.Add(collection.id);
                }
            }

            // Holds only the ids of completed collections among those affected by the changed
            // items, or an empty list if none are complete.
            return ret;
        }
    }
}
