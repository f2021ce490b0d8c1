/*
 * Fetches the news list, or one news entry by id, through ApplicationLogic.Instance.Execute. It
 * parses the typed response on success and passes the metadata to onFailure otherwise. Neither
 * call writes to MyUserData; results go only to the callbacks.
 */
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Service;
using KLib.Log;

namespace Cyvarix.Service {
    /// <summary>
    /// お知らせ機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class NewsService : NewsServiceGenerated {
        public NewsService() {}

        public override void List(OnSuccessNewsServiceList onSuccess, OnFailureNewsServiceList onFailure) {
            var request = new NewsListRequest();

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<NewsListResponse>();
                    // The list is passed on as parsed, with no filtering or sorting on this side.
                    onSuccess(response.newsList);
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void Detail(int newsId, OnSuccessNewsServiceDetail onSuccess, OnFailureNewsServiceDetail onFailure) {
            var request = new NewsDetailRequest();
            // news_id is the only parameter here, while the list request sends none.
            request.parameters.Add("news_id", newsId);

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if(metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<NewsDetailResponse>();
                    onSuccess(response.news);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
