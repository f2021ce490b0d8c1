using System;
using System.Security.Cryptography;
using System.Text;
using Beltelio.Util;
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using UnityEngine;

namespace Cyvarix.Service
{
	/// <summary>
	/// The root calls: the bootstrap, the master data and the challenge that guards account moves.
	/// </summary>
	public class RootService : RootServiceGenerated
	{
		/// <summary>
		/// Reads the startup configuration, keeps its feature switches in FeatureSwitchUtil and hands
		/// the rest to the callback.
		/// </summary>
		public override void BootstrapJson(OnSuccessRootServiceBootstrapJson onSuccess, OnFailureRootServiceBootstrapJson onFailure)
		{
			var request = new BootstrapJsonRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<BootstrapJsonResponse>();
					FeatureSwitchUtil.featureSwitches = response.featureSwitches;
					onSuccess(response.requiredVersion, response.latestVersion, response.appleGuardVersion, response.clientDataVersion,
						response.redirectUrl, response.languages, response.cdnBaseUrl, response.servers);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Gets a challenge from the server and runs task with it; done gets what task reports, or the
		/// failure to get a challenge (task then does not run).
		/// </summary>
		public void ChallengeTasks(Action<string, Action<Metadata>> task, Action<Metadata> done)
		{
			RequestChallenge((metadata, challenge) => {
				task(challenge, done);
			}, metadata => {
				done(metadata);
			});
		}

		/// <summary>
		/// The answer to a challenge: the SHA-256 (lower-case hex) of the challenge followed by the
		/// device's token, so that only the holder of the token can give it.
		/// </summary>
		public string GenerateResponse(string challenge)
		{
			using (var sha256 = SHA256.Create())
			{
				byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(challenge + PlayerPrefs.GetString(PlayerPrefsKey.TOKEN)));
				var answer = new StringBuilder();
				foreach (byte b in hash)
				{
					answer.Append(b.ToString("x2"));
				}
				return answer.ToString();
			}
		}

		public override void RequestChallenge(OnSuccessRootServiceRequestChallenge onSuccess, OnFailureRootServiceRequestChallenge onFailure)
		{
			var request = new RequestChallengeRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<RequestChallengeResponse>();
					onSuccess(metadata, response.challenge);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Loads the master data into MasterDataManager before the callback.
		/// </summary>
		public override void ClientDataJson(OnSuccessRootServiceClientDataJson onSuccess, OnFailureRootServiceClientDataJson onFailure)
		{
			var request = new ClientDataJsonRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					MasterDataManager.SetClientData(metadata.backendResult.responseObject.GetContent<ClientDataJsonResponse>());
					onSuccess();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Loads the market items and banners into MasterDataManager before the callback.
		/// </summary>
		public override void StartupJson(OnSuccessRootServiceStartupJson onSuccess, OnFailureRootServiceStartupJson onFailure)
		{
			var request = new StartupJsonRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					MasterDataManager.SetStartupData(metadata.backendResult.responseObject.GetContent<StartupJsonResponse>());
					onSuccess();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
