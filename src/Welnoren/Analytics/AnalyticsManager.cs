/*
 * Routes gameplay analytics to provider objects through a static table that maps each event key to
 * the parameter names it carries, the provider keys it may reach and a broker message path. On
 * first use of the class, the static constructor calls Init. Init builds the provider dictionary
 * from the active settings, subscribes one handler per table entry to its message path, and
 * publishes the newPlayer and clientDevice messages. A handler copies the published parameters
 * into a new dictionary. LogEvent then fills each missing listed name through GetParameterValue,
 * which reads game state, client info or fixed literals. It passes the result to each listed
 * provider that exists and passes the settings checks. LogTransaction and SetUserId skip those
 * settings checks and go to each constructed provider directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using Welnoren.Core;

using Welnoren.Analytics.Providers;
using Welnoren.Analytics.ValueProviders;
using com.lorvolin.proto;
using com.lorvolin.events.response;

namespace Welnoren.Analytics
{
    /// <summary>
    /// Central manager for managing the Analytics Framework
    /// </summary>
    public class AnalyticsManager
    {
        /// <summary>
        /// All event infomation is stored in this dictionary
        /// </summary>
        public static Dictionary<string, Event> EVENTS = new Dictionary<string, Event>()
        {
			  {AnalyticsManager.Events.sessionStart,
					new Event(){
						Name = AnalyticsManager.Events.sessionStart,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "Amplitude", "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.sessionStart,
					}
				},
				{AnalyticsManager.Events.sessionEnd,
                    new Event(){
						Name = AnalyticsManager.Events.sessionEnd,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "Amplitude", "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.sessionEnd,
					}
                },
				{AnalyticsManager.Events.eulaCompliance,
                    new Event(){
						Name = AnalyticsManager.Events.eulaCompliance,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.eulaCompliance,
					}
                },
				{AnalyticsManager.Events.termsOfService,
                    new Event(){
						Name = AnalyticsManager.Events.termsOfService,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.termsOfService,
					}
                },
								{AnalyticsManager.Events.tutorialStepGuideGreeting01,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepGuideGreeting01,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepGuideGreeting01,
					}
                },
				{AnalyticsManager.Events.tutorialStepEnemyTeamDisembark02,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepEnemyTeamDisembark02,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepEnemyTeamDisembark02,
					}
                },
				{AnalyticsManager.Events.tutorialStepEnemyBossThreat03,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepEnemyBossThreat03,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepEnemyBossThreat03,
					}
                },
				{AnalyticsManager.Events.tutorialStepEnemyTwoThreat04,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepEnemyTwoThreat04,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepEnemyTwoThreat04,
					}
                },
				{AnalyticsManager.Events.tutorialStepGuideScared05,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepGuideScared05,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepGuideScared05,
					}
                },
				{AnalyticsManager.Events.tutorialStepFriendEnterFight06,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepFriendEnterFight06,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFriendEnterFight06,
					}
                },
				{AnalyticsManager.Events.tutorialStepEnteredBattle07,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepEnteredBattle07,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepEnteredBattle07,
					}
                },
				{AnalyticsManager.Events.tutorialStepBattleFriendTaunt08,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBattleFriendTaunt08,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBattleFriendTaunt08,
					}
                },
				{AnalyticsManager.Events.tutorialStepBattleEnemyTaunt09,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBattleEnemyTaunt09,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBattleEnemyTaunt09,
					}
                },
				{AnalyticsManager.Events.tutorialStepBattleEnemyDefense10,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBattleEnemyDefense10,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBattleEnemyDefense10,
					}
                },
				{AnalyticsManager.Events.tutorialStepBattleEnemyBossAngry11,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBattleEnemyBossAngry11,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBattleEnemyBossAngry11,
					}
                },
				{AnalyticsManager.Events.tutorialStepFirstBattleFirstMove12,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepFirstBattleFirstMove12,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFirstBattleFirstMove12,
					}
                },
				{AnalyticsManager.Events.tutorialStepFirstBattleSecondMove13,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepFirstBattleSecondMove13,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFirstBattleSecondMove13,
					}
                },
				{AnalyticsManager.Events.tutorialStepFirstBattleLastMove14,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepFirstBattleLastMove14,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFirstBattleLastMove14,
					}
                },
				{AnalyticsManager.Events.tutorialStepSecondBattleEnemyBossTaunt15,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleEnemyBossTaunt15,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleEnemyBossTaunt15,
					}
                },
				{AnalyticsManager.Events.tutorialStepSecondBattleFirstMove16,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleFirstMove16,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleFirstMove16,
					}
                },
				{AnalyticsManager.Events.tutorialStepSecondBattleSecondMove17,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleSecondMove17,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleSecondMove17,
					}
                },
				{AnalyticsManager.Events.tutorialStepSecondBattleThirdMove18,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleThirdMove18,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleThirdMove18,
					}
                },
				{AnalyticsManager.Events.tutorialStepSecondBattleSwap19,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleSwap19,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleSwap19,
					}
                },
				{AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleKillEnemy20,
					}
                },
				{AnalyticsManager.Events.tutorialStepPostBattleConfrontation21,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepPostBattleConfrontation21,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepPostBattleConfrontation21,
					}
                },
				{AnalyticsManager.Events.tutorialStepEnterHospital22,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepEnterHospital22,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepEnterHospital22,
					}
                },
				{AnalyticsManager.Events.tutorialStepBeginHealQueue23,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBeginHealQueue23,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBeginHealQueue23,
					}
                },
				{AnalyticsManager.Events.tutorialStepSpeedupHealQueue24,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSpeedupHealQueue24,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSpeedupHealQueue24,
					}
                },
				{AnalyticsManager.Events.tutorialStepExitHospital25,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepExitHospital25,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepExitHospital25,
					}
                },
				{AnalyticsManager.Events.tutorialStepBeginBuildingOne26,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBeginBuildingOne26,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBeginBuildingOne26,
					}
                },
				{AnalyticsManager.Events.tutorialStepSpeedupBuildingOne27,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSpeedupBuildingOne27,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSpeedupBuildingOne27,
					}
                },
				{AnalyticsManager.Events.tutorialStepBeginBuildingTwo28,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBeginBuildingTwo28,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBeginBuildingTwo28,
					}
                },
				{AnalyticsManager.Events.tutorialStepSpeedupBuildingTwo29,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSpeedupBuildingTwo29,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSpeedupBuildingTwo29,
					}
                },
				{AnalyticsManager.Events.tutorialStepBeginBuildingThree30,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepBeginBuildingThree30,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepBeginBuildingThree30,
					}
                },
				{AnalyticsManager.Events.tutorialStepSpeedupBuildingThree31,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepSpeedupBuildingThree31,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSpeedupBuildingThree31,
					}
                },
				{AnalyticsManager.Events.tutorialStepFacebookLogin32,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepFacebookLogin32,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFacebookLogin32,
					}
                },
				{AnalyticsManager.Events.tutorialStepEnterName33,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepEnterName33,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepEnterName33,
					}
                },
				{AnalyticsManager.Events.tutorialStepAttackMap34,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepAttackMap34,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepAttackMap34,
					}
                },
				{AnalyticsManager.Events.tutorialStepAttackMapOpened35,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepAttackMapOpened35,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepAttackMapOpened35,
					}
                },
				{AnalyticsManager.Events.tutorialStepComplete36,
                    new Event(){
						Name = AnalyticsManager.Events.tutorialStepComplete36,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepComplete36,
					}
                },
				{AnalyticsManager.Events.clientDevice,
                    new Event(){
						Name = AnalyticsManager.Events.clientDevice,
                    	Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
                    	},
                    	Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.clientDevice,
					}
                },
			{AnalyticsManager.Events.newPlayer,
					new Event(){
						Name = AnalyticsManager.Events.newPlayer,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.newPlayer,
					}
				},
				{AnalyticsManager.Events.startDLC,
					new Event(){
						Name = AnalyticsManager.Events.startDLC,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.startDLC,
					}
				},
				{AnalyticsManager.Events.endDLC,
					new Event(){
						Name = AnalyticsManager.Events.endDLC,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.endDLC,
					}
				},
				{AnalyticsManager.Events.attribution,
					new Event(){
						Name = AnalyticsManager.Events.attribution,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.attribution,
					}
				},
				{AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20_1,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20_1,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleKillEnemy20_1,
					}
				},
				{AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20_2,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20_2,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleKillEnemy20_2,
					}
				},
				{AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20_3,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepSecondBattleKillEnemy20_3,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepSecondBattleKillEnemy20_3,
					}
				},
				{AnalyticsManager.Events.playerLevelUp,
					new Event(){
						Name = AnalyticsManager.Events.playerLevelUp,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.playerLevelUp,
					}
				},
				{AnalyticsManager.Events.achievementCompleted,
					new Event(){
						Name = AnalyticsManager.Events.achievementCompleted,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.achievementCompleted,
					}
				},
				{AnalyticsManager.Events.chatSend,
					new Event(){
						Name = AnalyticsManager.Events.chatSend,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.chatSend,
					}
				},
				{AnalyticsManager.Events.squadCreated,
					new Event(){
						Name = AnalyticsManager.Events.squadCreated,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.squadCreated,
					}
				},
				{AnalyticsManager.Events.squadJoin,
					new Event(){
						Name = AnalyticsManager.Events.squadJoin,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.squadJoin,
					}
				},
				{AnalyticsManager.Events.pveStart,
					new Event(){
						Name = AnalyticsManager.Events.pveStart,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.pveStart,
					}
				},
				{AnalyticsManager.Events.pveResume,
					new Event(){
						Name = AnalyticsManager.Events.pveResume,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.pveResume,
					}
				},
				{AnalyticsManager.Events.pveResult,
					new Event(){
						Name = AnalyticsManager.Events.pveResult,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.pveResult,
					}
				},
				{AnalyticsManager.Events.pvpStart,
					new Event(){
						Name = AnalyticsManager.Events.pvpStart,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.pvpStart,
					}
				},
				{AnalyticsManager.Events.pvpResult,
					new Event(){
						Name = AnalyticsManager.Events.pvpResult,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.pvpResult,
					}
				},
				{AnalyticsManager.Events.placeBuilding,
					new Event(){
						Name = AnalyticsManager.Events.placeBuilding,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.placeBuilding,
					}
				},
				{AnalyticsManager.Events.upgradeBuilding,
					new Event(){
						Name = AnalyticsManager.Events.upgradeBuilding,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.upgradeBuilding,
					}
				},
				{AnalyticsManager.Events.buildingUpdate,
					new Event(){
						Name = AnalyticsManager.Events.buildingUpdate,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.buildingUpdate,
					}
				},
				{AnalyticsManager.Events.toonHeal,
					new Event(){
						Name = AnalyticsManager.Events.toonHeal,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonHeal,
					}
				},
				{AnalyticsManager.Events.toonFuseStart,
					new Event(){
						Name = AnalyticsManager.Events.toonFuseStart,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonFuseStart,
					}
				},
				{AnalyticsManager.Events.toonFuseEnd,
					new Event(){
						Name = AnalyticsManager.Events.toonFuseEnd,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonFuseEnd,
					}
				},
				{AnalyticsManager.Events.toonEvoStart,
					new Event(){
						Name = AnalyticsManager.Events.toonEvoStart,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonEvoStart,
					}
				},
				{AnalyticsManager.Events.toonEvoEnd,
					new Event(){
						Name = AnalyticsManager.Events.toonEvoEnd,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonEvoEnd,
					}
				},
				{AnalyticsManager.Events.miniJobStart,
					new Event(){
						Name = AnalyticsManager.Events.miniJobStart,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.miniJobStart,
					}
				},
				{AnalyticsManager.Events.miniJobCollect,
					new Event(){
						Name = AnalyticsManager.Events.miniJobCollect,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.miniJobCollect,
					}
				},
				{AnalyticsManager.Events.toonHealItem,
					new Event(){
						Name = AnalyticsManager.Events.toonHealItem,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonHealItem,
					}
				},
				{AnalyticsManager.Events.toonEarn,
					new Event(){
						Name = AnalyticsManager.Events.toonEarn,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonEarn,
					}
				},
				{AnalyticsManager.Events.toonCollectPiece,
					new Event(){
						Name = AnalyticsManager.Events.toonCollectPiece,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonCollectPiece,
					}
				},
				{AnalyticsManager.Events.dailyEventRewardCollect,
					new Event(){
						Name = AnalyticsManager.Events.dailyEventRewardCollect,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.dailyEventRewardCollect,
					}
				},
				{AnalyticsManager.Events.inGameMsgShown,
					new Event(){
						Name = AnalyticsManager.Events.inGameMsgShown,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.inGameMsgShown,
					}
				},
				{AnalyticsManager.Events.busyBuilderShown,
					new Event(){
						Name = AnalyticsManager.Events.busyBuilderShown,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.busyBuilderShown,
					}
				},
				{AnalyticsManager.Events.startupPackShown,
					new Event(){
						Name = AnalyticsManager.Events.startupPackShown,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.startupPackShown,
					}
				},
				{AnalyticsManager.Events.pushPopupShown,
					new Event(){
						Name = AnalyticsManager.Events.pushPopupShown,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.pushPopupShown,
					}
				},
				{AnalyticsManager.Events.requestToon,
					new Event(){
						Name = AnalyticsManager.Events.requestToon,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.requestToon,
					}
				},
				{AnalyticsManager.Events.requestHelpBuild,
					new Event(){
						Name = AnalyticsManager.Events.requestHelpBuild,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.requestHelpBuild,
					}
				},
				{AnalyticsManager.Events.residenceCompletion,
					new Event(){
						Name = AnalyticsManager.Events.residenceCompletion,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.residenceCompletion,
					}
				},
				{AnalyticsManager.Events.squadSocialPurchase,
					new Event(){
						Name = AnalyticsManager.Events.squadSocialPurchase,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.squadSocialPurchase,
					}
				},
				{AnalyticsManager.Events.viralResponse,
					new Event(){
						Name = AnalyticsManager.Events.viralResponse,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.viralResponse,
					}
				},
				{AnalyticsManager.Events.viralSend,
					new Event(){
						Name = AnalyticsManager.Events.viralSend,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.viralSend,
					}
				},
				{AnalyticsManager.Events.notificationOpened,
					new Event(){
						Name = AnalyticsManager.Events.notificationOpened,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.notificationOpened,
					}
				},
				{AnalyticsManager.Events.toonAddToTeam,
					new Event(){
						Name = AnalyticsManager.Events.toonAddToTeam,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonAddToTeam,
					}
				},
				{AnalyticsManager.Events.notificationServices,
					new Event(){
						Name = AnalyticsManager.Events.notificationServices,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.notificationServices,
					}
				},
				{AnalyticsManager.Events.inAppPurchase,
					new Event(){
						Name = AnalyticsManager.Events.inAppPurchase,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.inAppPurchase,
					}
				},
				{AnalyticsManager.Events.toonSell,
					new Event(){
						Name = AnalyticsManager.Events.toonSell,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.toonSell,
					}
				},
				{AnalyticsManager.Events.transaction,
					new Event(){
						Name = AnalyticsManager.Events.transaction,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.transaction,
					}
				},
				{AnalyticsManager.Events.unlockedMiniEvent,
					new Event(){
						Name = AnalyticsManager.Events.unlockedMiniEvent,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.unlockedMiniEvent,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBPopup32_1,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBPopup32_1,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBPopup32_1,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBConnect32_21,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBConnect32_21,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBConnect32_21,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBConnectOK32_211,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBConnectOK32_211,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBConnectOK32_211,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBConnectFail32_212,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBConnectFail32_212,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBConnectFail32_212,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBSkip32_22,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBSkip32_22,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBSkip32_22,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBSkipConfirm32_221,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBSkipConfirm32_221,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBSkipConfirm32_221,
					}
				},
				{AnalyticsManager.Events.tutorialStepFBSkipConnect32_222,
					new Event(){
						Name = AnalyticsManager.Events.tutorialStepFBSkipConnect32_222,
						Parameters = new string[] {
							"abGroupID", "abGroupName", "appVersion", "cashBalance", "cashMaxStorage", "configVersion", "cumulativeIAPs", "cumulativeUSDSpent", "deviceName", "userCountry", "gender", "userStartDate", "gemBalance", "language", "oilBalance", "oilMaxStorage", "operatingSystemVersion", "platform", "serverEnvironment", "squadName", "squadSize", "strengthStatBalance", "timezoneOffset", "tokenCashBalanceValue", "tokenGrabBalance", "tokenOilBalanceValue", "tokenSpeedUpBuildingBalance", "tokenSpeedUpFusionBalance", "tokenSpeedUpResearchBalance", "tokenSpeedUpUniversalBalance", "userLevel", "userXP", "sessionLength", "playerID", "playerName", "countOfBuildings" 
						},
						Providers = new string[] { "DeltaDNA" },
						SubscribedMessage = AnalyticsManager.EventSubscribeMessages.tutorialStepFBSkipConnect32_222,
					}
				},
        };

        /// <summary>
        /// Runs once per load of the class, before the first static member access or instance
        /// creation. C# runs all static field initializers first, in source order, so EVENTS is
        /// already filled and _Providers is already null by the time Init reads them. A duplicate
        /// key in the EVENTS collection initializer would make Dictionary.Add throw during that
        /// step. It would surface as a TypeInitializationException, and every member of the class
        /// would then be unusable for the rest of the run.
        /// </summary>
        static AnalyticsManager()
        {
            // Called here so the provider dictionary, the broker subscriptions and the default
            // messages are all set up as a side effect of any first use of the class, such as a
            // LogEvent or SetUserId call from elsewhere. Init checks IsInitialized itself, so a
            // later explicit Init call does nothing once this one has succeeded.
            Init();
        }

        /// <summary>
        /// Instances carry no state, since every member shown is static. Constructing one only
        /// triggers the static constructor if it has not yet run.
        /// </summary>
        public AnalyticsManager()
        {
        }

        /// <summary>
        /// Becomes true only inside Init, and only when the provider dictionary holds at least one
        /// entry. It stays false when no active setting produced a provider, and in that case Init
        /// never runs LogDefaultEvents.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Evaluating Providers.Count in the guard builds the provider dictionary and subscribes
        /// the table's handlers before LogDefaultEvents publishes anything. So the newPlayer and
        /// clientDevice messages go out only after their handlers have been registered. Because the
        /// getter caches its dictionary, an empty result is never rebuilt by a later Init call. If
        /// no provider setting is active at first use, IsInitialized stays false for the whole run.
        /// </summary>
        public static void Init()
        {
            // IsInitialized is tested before Providers, so after a successful run the second test
            // is not reached. Example: the first call with one active "DeltaDNA" setting sees
            // Count 1 and enters the body; a second call stops at the first test.
            if (!IsInitialized && Providers.Count > 0)
            {
                // The count logged here is at most 1. The Providers getter only ever adds the
                // "DeltaDNA" key, and a second Add of that key would throw rather than raise the
                // count.
                Debug.Log("[AnalyticsManager] Providers Initialized : " + Providers.Count);

                // Set before LogDefaultEvents, so a handler that calls Init again while the
                // default messages are being published finds the flag already true and does not
                // publish them a second time.
                IsInitialized = true;

                // Reached only on the call that flips IsInitialized, so through Init the default
                // messages go out at most once per load of the class.
                LogDefaultEvents();
            }
        }

        /// <summary>
        /// Relies on Unity's PlayerPrefs.GetInt returning 0 for a key that was never stored, so a
        /// fresh install reads true until LogDefaultEvents writes 1. Any stored non-zero value
        /// reads as false. Clearing the player prefs makes the next launch count as a new player
        /// again.
        /// </summary>
        public static bool IsFirstInstall
        {
            get
            {
                return PlayerPrefs.GetInt("IsFirstInstall") == 0;
            }
        }

        /// <summary>
        /// Public and without a guard of its own. Init calls it once, but a direct call publishes
        /// clientDevice again, and publishes newPlayer again while the stored flag is still 0.
        /// </summary>
        public static void LogDefaultEvents()
        {
            if (IsFirstInstall)
            {
                // Published before the flag is written. If the publish throws, the flag stays 0
                // and the next launch treats the player as new again, so newPlayer can be logged
                // more than once but is not lost.
                MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.newPlayer);

                // Stores the marker in Unity's PlayerPrefs. Unity writes prefs to disk on a clean
                // quit or on PlayerPrefs.Save, so if the process dies before either, the flag can
                // still read 0 on the next launch.
                PlayerPrefs.SetInt("IsFirstInstall", 1);
            }

            // Outside the first-install branch, so it is published on every successful Init. Its
            // subscribed handler logs the clientDevice table entry with the full set of looked-up
            // parameters.
            MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.clientDevice);
        }

		/// <summary>
		/// Sends a transaction to each constructed provider directly. It skips the
		/// IsProviderActive, exclusion and inclusion checks that LogEvent applies, and it ignores
		/// the Providers array of the transaction table entry. The caller's parameters dictionary
		/// is filled in place with the names listed in that entry. A null dictionary is skipped by
		/// PopulateParameterValues and passed on as null. With no providers, nothing is filled or
		/// sent.
		/// </summary>
		public static void LogTransaction(string transactionType, string transactionId,
				string requestId, List<TransactionItem> SpentProds, List<TransactionItem> RecvdProds,
				Dictionary<string, object> parameters)
		{
			foreach (IAnalyticsProvider analyticProvider in Providers.Values)
			{
				// Runs on every pass of the loop, but only the first pass adds anything. Later
				// passes find each listed name already present and leave the values alone, so
				// every provider receives the same filled dictionary. The "transaction" literal
				// matches the value of Events.transaction; if that key were absent from EVENTS,
				// the indexer would throw KeyNotFoundException.
				PopulateParameterValues (AnalyticsManager.EVENTS ["transaction"], parameters);
				// The spent and received product lists reach the provider exactly as given;
				// nothing in this class reads or changes them.
				analyticProvider.LogTransaction (transactionType, transactionId, requestId, SpentProds, RecvdProds, parameters);
			}
		}

        /// <summary>
        /// Forwards the id to each constructed provider. Unlike LogEvent, it does not ask
        /// AnalyticsSettingsManager whether the provider is active or whether anything is excluded.
        /// </summary>
        public static void SetUserId(string userId)
        {
            foreach (IAnalyticsProvider analyticProvider in Providers.Values)
            {
                analyticProvider.SetUserId(userId);
            }
        }

        /// <summary>
        /// Maps one parameter name to a value read from game state, from DeltaDNA.ClientInfo or
        /// from a fixed literal, boxed as object. Any name without a case, and the two ab-group
        /// names, return the string "NA". Many game-state cases first test MSWhiteboard.localUser
        /// and return 0, 0.0f or an empty string while no local user is set. The switch uses
        /// case-sensitive string equality, so a name in an event's Parameters array must match a
        /// Parameters constant exactly.
        /// </summary>
        protected static object GetParameterValue(string parameterName)
        {
			// The default is a string, while the matched numeric cases box numbers, so a receiver
			// cannot assume a fixed type per key. Example: cashBalance arrives as a number, but
			// abGroupID arrives as the text "NA".
			object parameterValue = "NA";

            switch (parameterName)
            {
				// Both ab-group names only break and keep the "NA" default. A caller that wants
				// real group values must put them in the dictionary itself, since
				// PopulateParameterValues never overwrites a key that is already present.
				case AnalyticsManager.Parameters.abGroupID:
				case AnalyticsManager.Parameters.abGroupName:
					break;
				// appVersion is sent as text: the bundle version code is an int converted with
				// ToString, so a code of 42 arrives as "42", not as the number 42.
				case AnalyticsManager.Parameters.appVersion:
					{
						int bundleVersionCode = Etcetera.GetBundleVersionCode();
					
						parameterValue = bundleVersionCode.ToString();
					}
					break;
				// Read when the event is logged. While MSWhiteboard.localUser is null it reports
				// 0, the same value as a player who truly has no cash, so the two cases cannot be
				// told apart in the sent data.
				case AnalyticsManager.Parameters.cashBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.Cash : 0;
					}
					break;
				// The guard tests localUser, but MaxCash is read from
				// MSWhiteboard.localMupWithResources, a different object. The 0 fallback applies
				// only when localUser is null.
				case AnalyticsManager.Parameters.cashMaxStorage:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localMupWithResources.MaxCash : 0;
					}
					break;
				// A fixed literal: every event that lists configVersion reports "v1.0", and
				// nothing shown here reads the value from any loaded configuration.
				case AnalyticsManager.Parameters.configVersion:
					{
						parameterValue = "v1.0";
					}
					break;
				// Read at the moment each event is logged, so two events in one session report
				// different counts if localUser.NumBeginnerSalesPurchased changes between them; 0
				// while no local user is set.
				case AnalyticsManager.Parameters.cumulativeIAPs:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ? 
								MSWhiteboard.localUser.NumBeginnerSalesPurchased : 0;
					}
					break;
				// Falls back to the float 0.0f rather than an int 0. Otherwise it is whatever
				// localUser.SalesValue holds when the event is logged.
				case AnalyticsManager.Parameters.cumulativeUSDSpent:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.SalesValue : 0.0f;
					}
					break;
				// Taken straight from DeltaDNA.ClientInfo with no fallback and no guard, unlike
				// userCountry just below.
				case AnalyticsManager.Parameters.deviceName:
					{
						parameterValue = DeltaDNA.ClientInfo.DeviceName;
					}
					break;
				// A null or empty country code is replaced by the literal "IN"; a non-empty code
				// such as "GB" passes through unchanged. Among the cases that read
				// DeltaDNA.ClientInfo, this is the one with a fallback.
				case AnalyticsManager.Parameters.userCountry:
					{
						parameterValue = (string.IsNullOrEmpty(DeltaDNA.ClientInfo.CountryCode)) ? 
							"IN" : DeltaDNA.ClientInfo.CountryCode;
					}
					break;
				// The gender text from MSFacebookManager.instance is uppercased, so "female"
				// becomes "FEMALE". When that instance is null, the literal "MALE" is sent
				// instead.
				case AnalyticsManager.Parameters.gender:
					{
						parameterValue =
							(MSFacebookManager.instance != null) ? 
								MSFacebookManager.instance.gender.ToUpper () : "MALE";
					}
					break;
				// Builds a date-time string from the user's CreateTime when there is a local user
				// with a create time; otherwise it uses the device clock.
				case AnalyticsManager.Parameters.userStartDate:
					{
						if (MSWhiteboard.localUser != null) {
							MSUtil.LogError ("timeStamp: " + MSWhiteboard.localUser.CreateTime / 1000);
						}

						// CreateTime is divided by 1000 before Util.FromUnixTimestamp, so the
						// stored value is treated as a thousand times the unit that method takes.
						// Both branches format with "yyyy-MM-dd HH:mm:ss", a 19-character text on
						// a 24-hour clock. The fallback uses DateTime.Now, the device's local
						// time. A user without HasCreateTime therefore appears to start at the
						// moment each event is logged, and the value changes from event to event.
						parameterValue =
							(MSWhiteboard.localUser != null && MSWhiteboard.localUser.HasCreateTime) ?
							Util.FromUnixTimestamp(MSWhiteboard.localUser.CreateTime/1000).ToString("yyyy-MM-dd HH:mm:ss") :
								DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					}
					break;
				// Gems from the local user at logging time, or 0 while none is set.
				case AnalyticsManager.Parameters.gemBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.Gems : 0;
					}
					break;
				// Language code passed through from DeltaDNA.ClientInfo without a fallback.
				case AnalyticsManager.Parameters.language:
					{
						parameterValue = DeltaDNA.ClientInfo.LanguageCode;
					}
					break;
				// Follows the cash pattern: the local user's oil, or 0 before a local user exists.
				case AnalyticsManager.Parameters.oilBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.Oil : 0;
					}
					break;
				// Like cashMaxStorage, the guard tests localUser while MaxOil is read from
				// MSWhiteboard.localMupWithResources.
				case AnalyticsManager.Parameters.oilMaxStorage:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localMupWithResources.MaxOil : 0;
					}
					break;
				// Passed through from DeltaDNA.ClientInfo unchanged, with no guard or fallback.
				case AnalyticsManager.Parameters.operatingSystemVersion:
					{
						parameterValue = DeltaDNA.ClientInfo.OperatingSystemVersion;
					}
					break;
				// Platform value from DeltaDNA.ClientInfo, sent in whatever form that property
				// returns.
				case AnalyticsManager.Parameters.platform:
					{
						parameterValue = DeltaDNA.ClientInfo.Platform;
					}
					break;
				// A fixed literal: any build running this code reports "prod" on every event,
				// whichever server it talks to.
				case AnalyticsManager.Parameters.serverEnvironment:
					{
						parameterValue = "prod";
					}
					break;
				// Needs both a local user and localMup.HasClan; the name itself is read from
				// localUser.Clan. Without a clan, or before login, the literal "NOSQUAD" is sent.
				case AnalyticsManager.Parameters.squadName:
					{
						parameterValue =
							(MSWhiteboard.localUser != null && MSWhiteboard.localMup.HasClan) ?
								MSWhiteboard.localUser.Clan.Name : "NOSQUAD";
					}
					break;
				// Needs three things: a local user, localMup.HasClan, and a non-null currentClan
				// on MSAnalyticsManager.instance; otherwise it reports 0. The size comes from
				// MSAnalyticsManager, a separate type from this class. So squadName can already
				// show a clan name while squadSize is still 0, until currentClan is filled.
				case AnalyticsManager.Parameters.squadSize:
					{
						parameterValue = 
							(MSWhiteboard.localUser != null && MSWhiteboard.localMup.HasClan &&
							MSAnalyticsManager.instance.currentClan != null) ?
							MSAnalyticsManager.instance.currentClan.ClanSize : 0;
					}
					break;
				// Strength is read from localMup while the guard tests localUser; 0 before a local
				// user exists.
				case AnalyticsManager.Parameters.strengthStatBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localMup.Strength : 0;
					}
					break;
				// Timezone offset exactly as DeltaDNA.ClientInfo reports it; no conversion happens
				// here.
				case AnalyticsManager.Parameters.timezoneOffset:
					{
						parameterValue = DeltaDNA.ClientInfo.TimezoneOffset;
					}
					break;
				// Token totals come from MSItemManager.instance. The cash-token total asks for
				// ItemType.ITEM_CASH and falls back to 0.0f before a local user exists.
				case AnalyticsManager.Parameters.tokenCashBalanceValue:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ? 
								MSItemManager.instance.GetTotalTokenResourceForItemType (ItemType.ITEM_CASH) : 0.0f;
					}
					break;
				// Adds two sources: the gacha-credit token total from MSItemManager and
				// localUser.GachaCredits. Example: tokens worth 3 plus 2 held credits report 5.
				case AnalyticsManager.Parameters.tokenGrabBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSItemManager.instance.GetTotalTokenResourceForItemType (ItemType.ITEM_GACHA_CREDIT) 
									+ MSWhiteboard.localUser.GachaCredits : 0.0f;
					}
					break;
				// Same as the cash-token case, but asks MSItemManager for ItemType.ITEM_OIL.
				case AnalyticsManager.Parameters.tokenOilBalanceValue:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSItemManager.instance.GetTotalTokenResourceForItemType (ItemType.ITEM_OIL) : 0.0f;
					}
					break;
				// The four speed-up balances differ only in the GameActionType passed to
				// GetTotalTokenResourceForSpeedUp: UPGRADE_STRUCT here for buildings, ENHANCE_TIME
				// for fusion, PERFORMING_RESEARCH for research and NO_HELP for the universal
				// balance.
				case AnalyticsManager.Parameters.tokenSpeedUpBuildingBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSItemManager.instance.GetTotalTokenResourceForSpeedUp (GameActionType.UPGRADE_STRUCT) : 0.0f;
					}
					break;
				// Fusion speed-ups are totalled with GameActionType.ENHANCE_TIME.
				case AnalyticsManager.Parameters.tokenSpeedUpFusionBalance:
					{
						parameterValue = 
							(MSWhiteboard.localUser != null) ?
								MSItemManager.instance.GetTotalTokenResourceForSpeedUp (GameActionType.ENHANCE_TIME) : 0.0f;
					}
					break;
				case AnalyticsManager.Parameters.tokenSpeedUpResearchBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSItemManager.instance.GetTotalTokenResourceForSpeedUp (GameActionType.PERFORMING_RESEARCH) : 0.0f;
					}
					break;
				// Universal speed-ups are totalled with GameActionType.NO_HELP.
				case AnalyticsManager.Parameters.tokenSpeedUpUniversalBalance:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSItemManager.instance.GetTotalTokenResourceForSpeedUp (GameActionType.NO_HELP) : 0.0f;
					}
					break;
				// Level and XP come from the local user when the event is logged; both report 0
				// before a local user exists.
				case AnalyticsManager.Parameters.userLevel:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.Level : 0;
					}
					break;
				case AnalyticsManager.Parameters.userXP:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.Experience : 0;
					}
					break;
				// Has no guard of its own: it reads MSAnalyticsManager.instance.sessionLength for
				// every event that lists this name, so that instance must exist before any such
				// event is logged.
				case AnalyticsManager.Parameters.sessionLength:
					{
						parameterValue = MSAnalyticsManager.instance.sessionLength;
					}
					break;
				// Falls back to string.Empty rather than "NA", so before login the player id
				// arrives as an empty string.
				case AnalyticsManager.Parameters.playerID:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.UserUuid : string.Empty;
					}
					break;
				// Uses the same empty-string fallback as playerID when no local user is set.
				case AnalyticsManager.Parameters.playerName:
					{
						parameterValue =
							(MSWhiteboard.localUser != null) ?
								MSWhiteboard.localUser.Name : string.Empty;
					}
					break;
				// Counts the entries of MSBuildingManager.instance.UserStructsList; a list of 12
				// entries reports 12. A null list or a missing local user gives 0.
				case AnalyticsManager.Parameters.countOfBuildings:
					{
						parameterValue =
							(MSWhiteboard.localUser != null &&
							MSBuildingManager.instance.UserStructsList != null) ?
							MSBuildingManager.instance.UserStructsList.Count : 0;
					}
					break;
				// Unknown names land here and keep the "NA" default, for example a misspelled
				// entry in a Parameters array. A typo therefore shows up in the sent data as "NA"
				// rather than as an error.
				default:
                    {
                    }
                    break;
            }

            return parameterValue;
        }

        /// <summary>
        /// Initialize the list of <see cref="IAnalyticsProvider"/> supported with its respective <see cref="IAnalyticsValueProvider"/>
        /// </summary>
        public static Dictionary<string, IAnalyticsProvider> Providers
        {
            // Builds the dictionary on first read and returns the cached one afterwards. Only
            // settings that are active and whose ProviderType is "DeltaDNA" create an entry; other
            // types fall to the default branch and are ignored. So an event naming "Amplitude" in
            // its Providers array is skipped for that key in LogEvent, because no such key is ever
            // added here.
            get
            {
                if (_Providers == null)
                {
                    // Assigned before the loop, so the field is non-null from here on, and every
                    // later read returns this dictionary even if it ends up empty.
                    _Providers = new Dictionary<string, IAnalyticsProvider>();

                    // The first read happens inside the static constructor through Init, so
                    // AnalyticsSettingsManager.Instance and its Items list must already be usable
                    // when this class is first touched.
                    List<AnalyticsSetting> settings = AnalyticsSettingsManager.Instance.Items;
                    foreach (AnalyticsSetting _setting in settings)
                    {
                        // Inactive settings are skipped here. LogEvent also asks
                        // AnalyticsSettingsManager.IsProviderActive on each call, so activity is
                        // checked once at build time and again per logged event.
                        if (_setting.IsActive)
                        {
                            switch (_setting.ProviderType)
                            {
                                case "DeltaDNA":
                                    // Dictionary.Add throws ArgumentException on a repeated key,
                                    // so the settings list must hold at most one active "DeltaDNA"
                                    // entry.
                                    _Providers.Add("DeltaDNA", new DeltaDNAProvider());
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // Inside the null branch, so this runs once per load of the class, right after
                    // the dictionary is filled. It runs even when no provider was created, so
                    // messages still reach handlers whose LogEvent calls then find no provider to
                    // send to.
                    InitializeSubscribedEvents();
                }
                return _Providers;
            }
        }        
        /// <summary>
        /// Backing field for Providers; null means not yet built. Its null initializer runs before
        /// the static constructor body, so the dictionary Init builds is not overwritten
        /// afterwards.
        /// </summary>
        private static Dictionary<string, IAnalyticsProvider> _Providers = null;

        /// <summary>
        /// Registers one broker handler per table entry that has a SubscribedMessage. Each handler
        /// turns a published message into a LogEvent call for its own entry, after dropping
        /// parameters that have empty keys or null values.
        /// </summary>
        private static void InitializeSubscribedEvents()
        {
            foreach (KeyValuePair<string, AnalyticsManager.Event> kvp in AnalyticsManager.EVENTS)
            {
                // Entries with a null or empty SubscribedMessage get no handler; they can still be
                // logged by calling LogEvent with their key.
                if (!string.IsNullOrEmpty(kvp.Value.SubscribedMessage))
                {
                    // Copied into a local declared inside the loop so each lambda captures its own
                    // event name. Older C# compilers share one foreach variable across all
                    // iterations, and a closure over kvp there would log the last entry's name for
                    // every message.
                    string eventName = kvp.Key;
                    // The handler receives the message path and the publisher's dictionary. The
                    // path argument is not used; the event is identified only by the captured
                    // name.
                    MessageBroker.Instance.Subscribe(kvp.Value.SubscribedMessage, (string msg, IDictionary<string, object> param) =>
                        {
                            // Starts null and is created only when the first usable pair appears,
                            // so a message without usable parameters allocates nothing here.
                            Dictionary<string, object> parameters = null;
                            if (param != null && param.Count > 0)
                            {
                                foreach (KeyValuePair<string, object> _kvp in param)
                                {
                                    // Pairs with a null or empty key, or with a null value, are
                                    // dropped. Example: {"level": 5, "note": null, "": 1} leaves
                                    // only {"level": 5}.
                                    if (!string.IsNullOrEmpty(_kvp.Key) && _kvp.Value != null)
                                    {
                                        if (parameters == null)
                                        {
                                            parameters = new Dictionary<string, object>();
                                        }
                                        // Copying into a new dictionary keeps
                                        // PopulateParameterValues from adding entries to the
                                        // publisher's own dictionary. Add cannot throw here,
                                        // because the source keys are already unique.
                                        parameters.Add(_kvp.Key, _kvp.Value);
                                    }
                                }
                            }

                            // If nothing is left after filtering, the single-argument LogEvent
                            // supplies a fresh empty dictionary, so both branches end up sending
                            // every listed name.
                            if (parameters != null && parameters.Count > 0)
                            {
                                AnalyticsManager.LogEvent(eventName, parameters);
                            }
                            else
                            {
                                AnalyticsManager.LogEvent(eventName);
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Uses a new empty dictionary instead of null, because PopulateParameterValues does
        /// nothing when given null; this way each listed name is still looked up and sent.
        /// </summary>
        public static void LogEvent(string eventName)
        {
            LogEvent(eventName, new Dictionary<string, object>());
        }

        /// <summary>
        /// Looks the entry up with the dictionary indexer, so an unknown name throws
        /// KeyNotFoundException and a null name throws ArgumentNullException. Callers should pass
        /// one of the Events constants.
        /// </summary>
        public static void LogEvent(string eventName, IDictionary<string, object> parameters)
        {
            LogEvent(AnalyticsManager.EVENTS[eventName], parameters);
        }

        /// <summary>
        /// Fills the dictionary, then offers it to each provider key in the entry's Providers
        /// array, in array order. A key is used only if its provider object exists and
        /// AnalyticsSettingsManager reports it active, not excluded and included for this event
        /// name. Example: sessionStart lists "Amplitude" then "DeltaDNA". "Amplitude" fails the
        /// ContainsKey test, and "DeltaDNA" is called once if the three settings checks pass. A
        /// null entry does nothing.
        /// </summary>
        public static void LogEvent(Event evnt, IDictionary<string, object> parameters)
        {
            if (evnt != null)
            {
                // Filled before the provider loop, so all providers receive the same dictionary.
                // It is the caller's own dictionary, changed in place, so a read-only dictionary
                // would make Add throw.
                AnalyticsManager.PopulateParameterValues(evnt, parameters);
                foreach (string provider in evnt.Providers)
                {
                    // The four tests run left to right and stop at the first false one, so the
                    // settings manager is never consulted for a provider key that was never
                    // constructed.
                    if (Providers.ContainsKey(provider) &&
                        AnalyticsSettingsManager.IsProviderActive(provider) &&
                        !AnalyticsSettingsManager.IsEventExcluded(provider, evnt.Name) &&
                        AnalyticsSettingsManager.IsEventIncluded(provider, evnt.Name))
                    {
                        // The entry's Name is what the provider receives, not the key used to find
                        // the entry; in the table both are set from the same Events constant.
                        Providers[provider].LogEvent(evnt.Name, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// Adds each listed name that the dictionary lacks, using the value GetParameterValue
        /// returns; names the caller already supplied keep the caller's value. Example:
        /// sessionStart called with {"userLevel": 7} keeps userLevel at 7 and looks up the other 35
        /// listed names. A null entry or a null dictionary does nothing.
        /// </summary>
        protected static void PopulateParameterValues(Event evnt, IDictionary<string, object> parameters)
        {
            if (evnt != null && parameters != null)
            {
                foreach (string parameter in evnt.Parameters)
                {
                    // Checked per name, so a value already present is never recomputed, even one
                    // placed by an earlier call on the same dictionary. This is why the repeated
                    // call in LogTransaction's loop adds nothing after the first pass.
                    if (!parameters.ContainsKey(parameter))
                    {
                        // Computed at the time of this call from live state, so each missing name
                        // costs one pass through the GetParameterValue switch.
                        parameters.Add(parameter, AnalyticsManager.GetParameterValue(parameter));
                    }
                }
            }
        }

        /// <summary>
        /// One row of the EVENTS table. Name is what providers see; Parameters lists the names
        /// PopulateParameterValues fills when absent; Providers lists the provider keys to try;
        /// SubscribedMessage is the broker path whose publication logs the row.
        /// </summary>
        public class Event
        {
            public string Name;
            /// <summary>
            /// Must be non-null for any entry that gets logged, since PopulateParameterValues
            /// enumerates it with foreach; names that match no Parameters constant resolve to "NA".
            /// </summary>
            public string[] Parameters;
            /// <summary>
            /// Matched against the Providers dictionary keys in LogEvent; a key with no constructed
            /// provider is skipped. It must be non-null for the same foreach reason.
            /// </summary>
            public string[] Providers;
            /// <summary>
            /// InitializeSubscribedEvents subscribes to this path once per load of the class. A
            /// null or empty value leaves the entry reachable only through a direct LogEvent call.
            /// </summary>
            public string SubscribedMessage;
        }

        /// <summary>
        /// Names of the values GetParameterValue can resolve. They are const rather than static
        /// readonly because C# switch case labels must be compile-time constants; the static
        /// readonly fields of Events and EventSubscribeMessages could not serve as labels. The
        /// table's Parameters arrays spell these names as literals, so renaming a constant means
        /// changing those arrays too. Otherwise the listed name falls to the default and reports
        /// "NA".
        /// </summary>
        public class Parameters
        {
            /// <summary>
            /// Always "NA" unless the caller supplies the value, because its case assigns nothing.
            /// </summary>
            public const string abGroupID = "abGroupID";
            /// <summary>
            /// Shares the empty case with abGroupID, so it is also "NA" unless the caller supplies
            /// it.
            /// </summary>
            public const string abGroupName = "abGroupName";
            /// <summary>
            /// Sent as a string holding the bundle version code, not as a number.
            /// </summary>
            public const string appVersion = "appVersion";
            /// <summary>
            /// A number from the local user's cash, or 0 before a local user exists.
            /// </summary>
            public const string cashBalance = "cashBalance";
            /// <summary>
            /// A number from localMupWithResources.MaxCash, or 0 when no local user is set.
            /// </summary>
            public const string cashMaxStorage = "cashMaxStorage";
            /// <summary>
            /// The constant text "v1.0" on every event.
            /// </summary>
            public const string configVersion = "configVersion";
            /// <summary>
            /// A count from NumBeginnerSalesPurchased, or 0 with no local user.
            /// </summary>
            public const string cumulativeIAPs = "cumulativeIAPs";
            /// <summary>
            /// The local user's SalesValue, or the float 0.0f.
            /// </summary>
            public const string cumulativeUSDSpent = "cumulativeUSDSpent";
            /// <summary>
            /// Device name from DeltaDNA.ClientInfo, passed through as given.
            /// </summary>
            public const string deviceName = "deviceName";
            /// <summary>
            /// Country code from DeltaDNA.ClientInfo, or "IN" when that code is null or empty.
            /// </summary>
            public const string userCountry = "userCountry";
            /// <summary>
            /// Uppercased text from MSFacebookManager.instance, or "MALE" when no instance exists.
            /// </summary>
            public const string gender = "gender";
            /// <summary>
            /// Text in "yyyy-MM-dd HH:mm:ss" form, from the user's create time or the current local
            /// time.
            /// </summary>
            public const string userStartDate = "userStartDate";
            /// <summary>
            /// The local user's gems, or 0 with no local user.
            /// </summary>
            public const string gemBalance = "gemBalance";
            /// <summary>
            /// Language code from DeltaDNA.ClientInfo, with no fallback.
            /// </summary>
            public const string language = "language";
            /// <summary>
            /// The local user's oil, or 0 with no local user.
            /// </summary>
            public const string oilBalance = "oilBalance";
            /// <summary>
            /// MaxOil from localMupWithResources, or 0 with no local user.
            /// </summary>
            public const string oilMaxStorage = "oilMaxStorage";
            /// <summary>
            /// Operating system version text from DeltaDNA.ClientInfo.
            /// </summary>
            public const string operatingSystemVersion = "operatingSystemVersion";
            /// <summary>
            /// Platform value from DeltaDNA.ClientInfo.
            /// </summary>
            public const string platform = "platform";
            /// <summary>
            /// The constant text "prod" on every event.
            /// </summary>
            public const string serverEnvironment = "serverEnvironment";
            /// <summary>
            /// The clan name, or "NOSQUAD" without a local user or a clan.
            /// </summary>
            public const string squadName = "squadName";
            /// <summary>
            /// ClanSize from MSAnalyticsManager's current clan, or 0 if any of its three conditions
            /// fails.
            /// </summary>
            public const string squadSize = "squadSize";
            /// <summary>
            /// Strength from localMup, or 0 with no local user.
            /// </summary>
            public const string strengthStatBalance = "strengthStatBalance";
            /// <summary>
            /// Timezone offset from DeltaDNA.ClientInfo, passed through unchanged.
            /// </summary>
            public const string timezoneOffset = "timezoneOffset";
            /// <summary>
            /// Total cash-token value from MSItemManager, or 0.0f.
            /// </summary>
            public const string tokenCashBalanceValue = "tokenCashBalanceValue";
            /// <summary>
            /// Gacha-credit token total plus held gacha credits, or 0.0f.
            /// </summary>
            public const string tokenGrabBalance = "tokenGrabBalance";
            /// <summary>
            /// Total oil-token value from MSItemManager, or 0.0f.
            /// </summary>
            public const string tokenOilBalanceValue = "tokenOilBalanceValue";
            /// <summary>
            /// Speed-up total for GameActionType.UPGRADE_STRUCT, or 0.0f.
            /// </summary>
            public const string tokenSpeedUpBuildingBalance = "tokenSpeedUpBuildingBalance";
            /// <summary>
            /// Speed-up total for GameActionType.ENHANCE_TIME, or 0.0f.
            /// </summary>
            public const string tokenSpeedUpFusionBalance = "tokenSpeedUpFusionBalance";
            /// <summary>
            /// Speed-up total for GameActionType.PERFORMING_RESEARCH, or 0.0f.
            /// </summary>
            public const string tokenSpeedUpResearchBalance = "tokenSpeedUpResearchBalance";
            /// <summary>
            /// Speed-up total for GameActionType.NO_HELP, or 0.0f.
            /// </summary>
            public const string tokenSpeedUpUniversalBalance = "tokenSpeedUpUniversalBalance";
            /// <summary>
            /// The local user's level, or 0.
            /// </summary>
            public const string userLevel = "userLevel";
            /// <summary>
            /// The local user's experience, or 0.
            /// </summary>
            public const string userXP = "userXP";
            /// <summary>
            /// Read from MSAnalyticsManager.instance with no guard and no fallback.
            /// </summary>
            public const string sessionLength = "sessionLength";
            /// <summary>
            /// The local user's UserUuid, or an empty string.
            /// </summary>
            public const string playerID = "playerID";
            /// <summary>
            /// The local user's name, or an empty string.
            /// </summary>
            public const string playerName = "playerName";
            /// <summary>
            /// Entry count of the building manager's UserStructsList, or 0.
            /// </summary>
            public const string countOfBuildings = "countOfBuildings";
        }

        /// <summary>
        /// Event keys for EVENTS and the names handed to providers. Each table entry sets Name from
        /// the same constant as its key, so the string value here is exactly what a provider
        /// receives, and changing it changes the reported event name. LogTransaction looks up
        /// "transaction" by literal, so that value must stay in step with the transaction field.
        /// </summary>
        public class Events
        {
            #region Default Events
			/// <summary>
			/// Logged when "//session/sessionStart" is published; its entry lists both "Amplitude"
			/// and "DeltaDNA" as provider keys.
			/// </summary>
			public static readonly string sessionStart = "sessionStart";
			/// <summary>
			/// Logged from "//session/sessionEnd"; like sessionStart, its entry lists "Amplitude"
			/// as well as "DeltaDNA".
			/// </summary>
			public static readonly string sessionEnd = "sessionEnd";
			/// <summary>
			/// Logged from the "//jalvabex/eula" path, with "DeltaDNA" as its only provider key.
			/// </summary>
			public static readonly string eulaCompliance = "eulaCompliance";
			/// <summary>
			/// Logged from "//jalvabex/terms", the second path in that family.
			/// </summary>
			public static readonly string termsOfService = "termsOfService";
			/// <summary>
			/// First of 36 numbered tutorial steps. The two digits at the end of each name match
			/// the step number in its message path, so 01 pairs with "//tutorial/step1".
			/// </summary>
			public static readonly string tutorialStepGuideGreeting01 = "tutorialStepGuideGreeting01";
			public static readonly string tutorialStepEnemyTeamDisembark02 = "tutorialStepEnemyTeamDisembark02";
			public static readonly string tutorialStepEnemyBossThreat03 = "tutorialStepEnemyBossThreat03";
			public static readonly string tutorialStepEnemyTwoThreat04 = "tutorialStepEnemyTwoThreat04";
			public static readonly string tutorialStepGuideScared05 = "tutorialStepGuideScared05";
			public static readonly string tutorialStepFriendEnterFight06 = "tutorialStepFriendEnterFight06";
			public static readonly string tutorialStepEnteredBattle07 = "tutorialStepEnteredBattle07";
			public static readonly string tutorialStepBattleFriendTaunt08 = "tutorialStepBattleFriendTaunt08";
			/// <summary>
			/// Step 07 pairs with "//tutorial/step7"; up to step 09, the paths carry no underscore.
			/// </summary>
			public static readonly string tutorialStepBattleEnemyTaunt09 = "tutorialStepBattleEnemyTaunt09";
			/// <summary>
			/// From step 10 on, the paired paths use an underscore, as in "//tutorial/step_10",
			/// while steps 1 to 9 do not.
			/// </summary>
			public static readonly string tutorialStepBattleEnemyDefense10 = "tutorialStepBattleEnemyDefense10";
			public static readonly string tutorialStepBattleEnemyBossAngry11 = "tutorialStepBattleEnemyBossAngry11";
			public static readonly string tutorialStepFirstBattleFirstMove12 = "tutorialStepFirstBattleFirstMove12";
			public static readonly string tutorialStepFirstBattleSecondMove13 = "tutorialStepFirstBattleSecondMove13";
			public static readonly string tutorialStepFirstBattleLastMove14 = "tutorialStepFirstBattleLastMove14";
			public static readonly string tutorialStepSecondBattleEnemyBossTaunt15 = "tutorialStepSecondBattleEnemyBossTaunt15";
			public static readonly string tutorialStepSecondBattleFirstMove16 = "tutorialStepSecondBattleFirstMove16";
			public static readonly string tutorialStepSecondBattleSecondMove17 = "tutorialStepSecondBattleSecondMove17";
			public static readonly string tutorialStepSecondBattleThirdMove18 = "tutorialStepSecondBattleThirdMove18";
			public static readonly string tutorialStepSecondBattleSwap19 = "tutorialStepSecondBattleSwap19";
			/// <summary>
			/// Logged from "//tutorial/step_20". Its three sub-steps, 20_1 to 20_3 further down,
			/// are separate entries with their own paths.
			/// </summary>
			public static readonly string tutorialStepSecondBattleKillEnemy20 = "tutorialStepSecondBattleKillEnemy20";
			public static readonly string tutorialStepPostBattleConfrontation21 = "tutorialStepPostBattleConfrontation21";
			public static readonly string tutorialStepEnterHospital22 = "tutorialStepEnterHospital22";
			public static readonly string tutorialStepBeginHealQueue23 = "tutorialStepBeginHealQueue23";
			public static readonly string tutorialStepSpeedupHealQueue24 = "tutorialStepSpeedupHealQueue24";
			public static readonly string tutorialStepExitHospital25 = "tutorialStepExitHospital25";
			public static readonly string tutorialStepBeginBuildingOne26 = "tutorialStepBeginBuildingOne26";
			public static readonly string tutorialStepSpeedupBuildingOne27 = "tutorialStepSpeedupBuildingOne27";
			public static readonly string tutorialStepBeginBuildingTwo28 = "tutorialStepBeginBuildingTwo28";
			public static readonly string tutorialStepSpeedupBuildingTwo29 = "tutorialStepSpeedupBuildingTwo29";
			public static readonly string tutorialStepBeginBuildingThree30 = "tutorialStepBeginBuildingThree30";
			public static readonly string tutorialStepSpeedupBuildingThree31 = "tutorialStepSpeedupBuildingThree31";
			/// <summary>
			/// Step 32 has a plain "//tutorial/step_32" path. The FB sub-steps 32_1 to 32_222 at
			/// the end of this list are separate entries on a "//tutorial/st32/..." path family.
			/// </summary>
			public static readonly string tutorialStepFacebookLogin32 = "tutorialStepFacebookLogin32";
			public static readonly string tutorialStepEnterName33 = "tutorialStepEnterName33";
			public static readonly string tutorialStepAttackMap34 = "tutorialStepAttackMap34";
			public static readonly string tutorialStepAttackMapOpened35 = "tutorialStepAttackMapOpened35";
			/// <summary>
			/// The last numbered step, logged from "//tutorial/step_36".
			/// </summary>
			public static readonly string tutorialStepComplete36 = "tutorialStepComplete36";
			/// <summary>
			/// Its message "//app/start" is published by LogDefaultEvents on every successful Init.
			/// </summary>
			public static readonly string clientDevice = "clientDevice";
			/// <summary>
			/// Its message is published by LogDefaultEvents only while the IsFirstInstall flag
			/// still reads 0.
			/// </summary>
			public static readonly string newPlayer = "newPlayer";
			/// <summary>
			/// Logged from "//game/startdlc"; endDLC below pairs with "//game/enddlc".
			/// </summary>
			public static readonly string startDLC = "startDLC";
			public static readonly string endDLC = "endDLC";
			/// <summary>
			/// Logged from "//game/attribution".
			/// </summary>
			public static readonly string attribution = "attribution";
			/// <summary>
			/// Sub-step entries keep the step number and add a suffix; 20_1 pairs with
			/// "//tutorial/step_20/sub_1".
			/// </summary>
			public static readonly string tutorialStepSecondBattleKillEnemy20_1 = "tutorialStepSecondBattleKillEnemy20_1";
			public static readonly string tutorialStepSecondBattleKillEnemy20_2 = "tutorialStepSecondBattleKillEnemy20_2";
			public static readonly string tutorialStepSecondBattleKillEnemy20_3 = "tutorialStepSecondBattleKillEnemy20_3";
			/// <summary>
			/// Logged from "//player/levelup".
			/// </summary>
			public static readonly string playerLevelUp = "playerLevelUp";
			/// <summary>
			/// Logged from "//achievement/done".
			/// </summary>
			public static readonly string achievementCompleted = "achievementCompleted";
			/// <summary>
			/// Logged from "//chat/send".
			/// </summary>
			public static readonly string chatSend = "chatSend";
			/// <summary>
			/// Logged from "//squad/create"; squadJoin below pairs with "//squad/join".
			/// </summary>
			public static readonly string squadCreated = "squadCreated";
			public static readonly string squadJoin = "squadJoin";
			/// <summary>
			/// The PvE entries pair with "//pve/start", "//pve/resume" and "//pve/result".
			/// </summary>
			public static readonly string pveStart = "pveStart";
			public static readonly string pveResume = "pveResume";
			public static readonly string pveResult = "pveResult";
			/// <summary>
			/// The PvP entries pair with "//pvp/start" and "//pvp/result".
			/// </summary>
			public static readonly string pvpStart = "pvpStart";
			public static readonly string pvpResult = "pvpResult";
			/// <summary>
			/// The three building entries pair with "//building/place", "//building/upgrade" and
			/// "//building/update".
			/// </summary>
			public static readonly string placeBuilding = "placeBuilding";
			public static readonly string upgradeBuilding = "upgradeBuilding";
			public static readonly string buildingUpdate = "buildingUpdate";
			/// <summary>
			/// The toon entries share a "//toon/..." path family, such as "//toon/heal" for this
			/// one.
			/// </summary>
			public static readonly string toonHeal = "toonHeal";
			public static readonly string toonFuseStart = "toonFuseStart";
			public static readonly string toonFuseEnd = "toonFuseEnd";
			public static readonly string toonEvoStart = "toonEvoStart";
			public static readonly string toonEvoEnd = "toonEvoEnd";
			/// <summary>
			/// The mini-job entries pair with "//minijob/start" and "//minijob/collect".
			/// </summary>
			public static readonly string miniJobStart = "miniJobStart";
			public static readonly string miniJobCollect = "miniJobCollect";
			public static readonly string toonHealItem = "toonHealItem";
			public static readonly string toonEarn = "toonEarn";
			public static readonly string toonCollectPiece = "toonCollectPiece";
			/// <summary>
			/// Logged from "//dailyevent/collect".
			/// </summary>
			public static readonly string dailyEventRewardCollect = "dailyEventRewardCollect";
			/// <summary>
			/// Logged from "//startup/ingameshown".
			/// </summary>
			public static readonly string inGameMsgShown = "inGameMsgShown";
			/// <summary>
			/// The popup-shown entries share a "//popups/..." path family.
			/// </summary>
			public static readonly string busyBuilderShown = "busyBuilderShown";
			public static readonly string startupPackShown = "startupPackShown";
			public static readonly string pushPopupShown = "pushPopupShown";
			/// <summary>
			/// The request entries pair with "//request/toon" and "//request/build".
			/// </summary>
			public static readonly string requestToon = "requestToon";
			public static readonly string requestHelpBuild = "requestHelpBuild";
			/// <summary>
			/// Logged from "//residence/slotdone".
			/// </summary>
			public static readonly string residenceCompletion = "residenceCompletion";
			/// <summary>
			/// Logged from "//squad/socialpurchase".
			/// </summary>
			public static readonly string squadSocialPurchase = "squadSocialPurchase";
			/// <summary>
			/// The viral entries pair with "//viral/response" and "//viral/send".
			/// </summary>
			public static readonly string viralResponse = "viralResponse";
			public static readonly string viralSend = "viralSend";
			/// <summary>
			/// Logged from "//notif/open"; notificationServices pairs with "//notif/register".
			/// </summary>
			public static readonly string notificationOpened = "notificationOpened";
			public static readonly string toonAddToTeam = "toonAddToTeam";
			public static readonly string notificationServices = "notificationServices";
			/// <summary>
			/// Logged from "//purchase/inapp".
			/// </summary>
			public static readonly string inAppPurchase = "inAppPurchase";
			/// <summary>
			/// Logged from "//toon/sell".
			/// </summary>
			public static readonly string toonSell = "toonSell";
			/// <summary>
			/// Used in two ways: logged through "//game/transaction" like any other entry, and used
			/// as the parameter-name source for LogTransaction, which finds it by the literal
			/// "transaction".
			/// </summary>
			public static readonly string transaction = "transaction";
			/// <summary>
			/// Logged from "//game/minieventunlock".
			/// </summary>
			public static readonly string unlockedMiniEvent = "unlockedMiniEvent";
			/// <summary>
			/// First of the FB sub-steps of step 32, logged from "//tutorial/st32/1show".
			/// </summary>
			public static readonly string tutorialStepFBPopup32_1 = "tutorialStepFBPopup32_1";
			/// <summary>
			/// Logged from "//tutorial/st32/21connect"; the OK and Fail entries below extend the
			/// same number with a third digit.
			/// </summary>
			public static readonly string tutorialStepFBConnect32_21 = "tutorialStepFBConnect32_21";
			public static readonly string tutorialStepFBConnectOK32_211 = "tutorialStepFBConnectOK32_211";
			public static readonly string tutorialStepFBConnectFail32_212 = "tutorialStepFBConnectFail32_212";
			/// <summary>
			/// Logged from "//tutorial/st32/22skip"; its confirm and connect follow-ups use 221 and
			/// 222.
			/// </summary>
			public static readonly string tutorialStepFBSkip32_22 = "tutorialStepFBSkip32_22";
			public static readonly string tutorialStepFBSkipConfirm32_221 = "tutorialStepFBSkipConfirm32_221";
			public static readonly string tutorialStepFBSkipConnect32_222 = "tutorialStepFBSkipConnect32_222";
            #endregion
        }

        /// <summary>
        /// Broker paths that InitializeSubscribedEvents subscribes to, one per table entry through
        /// SubscribedMessage. Publishers send these same strings; LogDefaultEvents itself publishes
        /// the clientDevice and newPlayer paths. The strings are compared by the broker, not by
        /// this class, so a publisher has to use them exactly as written here.
        /// </summary>
        public class EventSubscribeMessages
        {
            #region Default MessageSubscribe
			/// <summary>
			/// Its handler logs sessionStart, whose entry lists "Amplitude" as well as "DeltaDNA".
			/// </summary>
			public static readonly string sessionStart = "//session/sessionStart";
			/// <summary>
			/// Its handler logs sessionEnd with the same two provider keys.
			/// </summary>
			public static readonly string sessionEnd = "//session/sessionEnd";
			/// <summary>
			/// Its handler logs eulaCompliance.
			/// </summary>
			public static readonly string eulaCompliance = "//jalvabex/eula";
			/// <summary>
			/// Its handler logs termsOfService.
			/// </summary>
			public static readonly string termsOfService = "//jalvabex/terms";
			/// <summary>
			/// Steps 1 to 9 use "stepN" with no underscore, so "//tutorial/step_1" would be a
			/// different string from this path.
			/// </summary>
			public static readonly string tutorialStepGuideGreeting01 = "//tutorial/step1";
			public static readonly string tutorialStepEnemyTeamDisembark02 = "//tutorial/step2";
			public static readonly string tutorialStepEnemyBossThreat03 = "//tutorial/step3";
			public static readonly string tutorialStepEnemyTwoThreat04 = "//tutorial/step4";
			public static readonly string tutorialStepGuideScared05 = "//tutorial/step5";
			public static readonly string tutorialStepFriendEnterFight06 = "//tutorial/step6";
			public static readonly string tutorialStepEnteredBattle07 = "//tutorial/step7";
			public static readonly string tutorialStepBattleFriendTaunt08 = "//tutorial/step8";
			/// <summary>
			/// The last tutorial path without an underscore.
			/// </summary>
			public static readonly string tutorialStepBattleEnemyTaunt09 = "//tutorial/step9";
			/// <summary>
			/// From here the tutorial paths switch to the "step_N" form.
			/// </summary>
			public static readonly string tutorialStepBattleEnemyDefense10 = "//tutorial/step_10";
			public static readonly string tutorialStepBattleEnemyBossAngry11 = "//tutorial/step_11";
			public static readonly string tutorialStepFirstBattleFirstMove12 = "//tutorial/step_12";
			public static readonly string tutorialStepFirstBattleSecondMove13 = "//tutorial/step_13";
			public static readonly string tutorialStepFirstBattleLastMove14 = "//tutorial/step_14";
			public static readonly string tutorialStepSecondBattleEnemyBossTaunt15 = "//tutorial/step_15";
			public static readonly string tutorialStepSecondBattleFirstMove16 = "//tutorial/step_16";
			public static readonly string tutorialStepSecondBattleSecondMove17 = "//tutorial/step_17";
			public static readonly string tutorialStepSecondBattleThirdMove18 = "//tutorial/step_18";
			public static readonly string tutorialStepSecondBattleSwap19 = "//tutorial/step_19";
			/// <summary>
			/// Its handler logs only the step 20 entry; the sub-step paths below extend this text
			/// but are distinct strings with their own handlers.
			/// </summary>
			public static readonly string tutorialStepSecondBattleKillEnemy20 = "//tutorial/step_20";
			public static readonly string tutorialStepPostBattleConfrontation21 = "//tutorial/step_21";
			public static readonly string tutorialStepEnterHospital22 = "//tutorial/step_22";
			public static readonly string tutorialStepBeginHealQueue23 = "//tutorial/step_23";
			public static readonly string tutorialStepSpeedupHealQueue24 = "//tutorial/step_24";
			public static readonly string tutorialStepExitHospital25 = "//tutorial/step_25";
			public static readonly string tutorialStepBeginBuildingOne26 = "//tutorial/step_26";
			public static readonly string tutorialStepSpeedupBuildingOne27 = "//tutorial/step_27";
			public static readonly string tutorialStepBeginBuildingTwo28 = "//tutorial/step_28";
			public static readonly string tutorialStepSpeedupBuildingTwo29 = "//tutorial/step_29";
			public static readonly string tutorialStepBeginBuildingThree30 = "//tutorial/step_30";
			public static readonly string tutorialStepSpeedupBuildingThree31 = "//tutorial/step_31";
			/// <summary>
			/// Its handler logs step 32; the FB sub-steps use the separate "//tutorial/st32/" paths
			/// at the end of this class.
			/// </summary>
			public static readonly string tutorialStepFacebookLogin32 = "//tutorial/step_32";
			public static readonly string tutorialStepEnterName33 = "//tutorial/step_33";
			public static readonly string tutorialStepAttackMap34 = "//tutorial/step_34";
			public static readonly string tutorialStepAttackMapOpened35 = "//tutorial/step_35";
			/// <summary>
			/// Its handler logs the final numbered tutorial step, 36.
			/// </summary>
			public static readonly string tutorialStepComplete36 = "//tutorial/step_36";
			/// <summary>
			/// Published by LogDefaultEvents on each successful Init; its handler logs
			/// clientDevice.
			/// </summary>
			public static readonly string clientDevice = "//app/start";
			/// <summary>
			/// Published by LogDefaultEvents on first install only; its handler logs newPlayer.
			/// </summary>
			public static readonly string newPlayer = "//game/newplayer";
			/// <summary>
			/// Its handler logs startDLC; endDLC uses "//game/enddlc".
			/// </summary>
			public static readonly string startDLC = "//game/startdlc";
			public static readonly string endDLC = "//game/enddlc";
			/// <summary>
			/// Its handler logs attribution.
			/// </summary>
			public static readonly string attribution = "//game/attribution";
			/// <summary>
			/// Its handler logs only the 20_1 sub-step entry, not the step 20 entry.
			/// </summary>
			public static readonly string tutorialStepSecondBattleKillEnemy20_1 = "//tutorial/step_20/sub_1";
			/// <summary>
			/// Its handler logs only the 20_2 sub-step entry.
			/// </summary>
			public static readonly string tutorialStepSecondBattleKillEnemy20_2 = "//tutorial/step_20/sub_2";
			/// <summary>
			/// Its handler logs only the 20_3 sub-step entry.
			/// </summary>
			public static readonly string tutorialStepSecondBattleKillEnemy20_3 = "//tutorial/step_20/sub_3";
			/// <summary>
			/// Its handler logs playerLevelUp.
			/// </summary>
			public static readonly string playerLevelUp = "//player/levelup";
			/// <summary>
			/// Its handler logs achievementCompleted.
			/// </summary>
			public static readonly string achievementCompleted = "//achievement/done";
			/// <summary>
			/// Its handler logs chatSend.
			/// </summary>
			public static readonly string chatSend = "//chat/send";
			public static readonly string squadCreated = "//squad/create";
			public static readonly string squadJoin = "//squad/join";
			/// <summary>
			/// Its handler logs pveStart; the resume and result paths follow the same "//pve/"
			/// form.
			/// </summary>
			public static readonly string pveStart = "//pve/start";
			public static readonly string pveResume = "//pve/resume";
			public static readonly string pveResult = "//pve/result";
			/// <summary>
			/// Its handler logs pvpStart.
			/// </summary>
			public static readonly string pvpStart = "//pvp/start";
			public static readonly string pvpResult = "//pvp/result";
			/// <summary>
			/// Its handler logs placeBuilding.
			/// </summary>
			public static readonly string placeBuilding = "//building/place";
			public static readonly string upgradeBuilding = "//building/upgrade";
			public static readonly string buildingUpdate = "//building/update";
			/// <summary>
			/// Its handler logs toonHeal; toonHealItem uses the separate path "//toon/healitem".
			/// </summary>
			public static readonly string toonHeal = "//toon/heal";
			public static readonly string toonFuseStart = "//toon/fusestart";
			public static readonly string toonFuseEnd = "//toon/fuseend";
			public static readonly string toonEvoStart = "//toon/evostart";
			public static readonly string toonEvoEnd = "//toon/evoend";
			/// <summary>
			/// Its handler logs miniJobStart.
			/// </summary>
			public static readonly string miniJobStart = "//minijob/start";
			public static readonly string miniJobCollect = "//minijob/collect";
			public static readonly string toonHealItem = "//toon/healitem";
			public static readonly string toonEarn = "//toon/earn";
			public static readonly string toonCollectPiece = "//toon/collect";
			/// <summary>
			/// Its handler logs dailyEventRewardCollect.
			/// </summary>
			public static readonly string dailyEventRewardCollect = "//dailyevent/collect";
			/// <summary>
			/// Its handler logs inGameMsgShown.
			/// </summary>
			public static readonly string inGameMsgShown = "//startup/ingameshown";
			public static readonly string busyBuilderShown = "//popups/buildershown";
			public static readonly string startupPackShown = "//popups/staruppkshown";
			public static readonly string pushPopupShown = "//popups/pushshown";
			/// <summary>
			/// Its handler logs requestToon.
			/// </summary>
			public static readonly string requestToon = "//request/toon";
			public static readonly string requestHelpBuild = "//request/build";
			/// <summary>
			/// Its handler logs residenceCompletion.
			/// </summary>
			public static readonly string residenceCompletion = "//residence/slotdone";
			public static readonly string squadSocialPurchase = "//squad/socialpurchase";
			public static readonly string viralResponse = "//viral/response";
			public static readonly string viralSend = "//viral/send";
			/// <summary>
			/// Its handler logs notificationOpened.
			/// </summary>
			public static readonly string notificationOpened = "//notif/open";
			public static readonly string toonAddToTeam = "//toon/addtoteam";
			/// <summary>
			/// Its handler logs notificationServices.
			/// </summary>
			public static readonly string notificationServices = "//notif/register";
			/// <summary>
			/// Its handler logs inAppPurchase.
			/// </summary>
			public static readonly string inAppPurchase = "//purchase/inapp";
			public static readonly string toonSell = "//toon/sell";
			/// <summary>
			/// Its handler logs the transaction entry through LogEvent, separately from any direct
			/// LogTransaction call.
			/// </summary>
			public static readonly string transaction = "//game/transaction";
			/// <summary>
			/// Its handler logs unlockedMiniEvent.
			/// </summary>
			public static readonly string unlockedMiniEvent = "//game/minieventunlock";
			/// <summary>
			/// The FB sub-step paths share the "//tutorial/st32/" prefix; this one logs
			/// tutorialStepFBPopup32_1.
			/// </summary>
			public static readonly string tutorialStepFBPopup32_1 = "//tutorial/st32/1show";
			public static readonly string tutorialStepFBConnect32_21 = "//tutorial/st32/21connect";
			/// <summary>
			/// Its handler logs tutorialStepFBConnectOK32_211.
			/// </summary>
			public static readonly string tutorialStepFBConnectOK32_211 = "//tutorial/st32/21ok";
			/// <summary>
			/// Its handler logs tutorialStepFBConnectFail32_212.
			/// </summary>
			public static readonly string tutorialStepFBConnectFail32_212 = "//tutorial/st32/21fail";
			/// <summary>
			/// Its handler logs tutorialStepFBSkip32_22.
			/// </summary>
			public static readonly string tutorialStepFBSkip32_22 = "//tutorial/st32/22skip";
			public static readonly string tutorialStepFBSkipConfirm32_221 = "//tutorial/st32/22confirm";
			/// <summary>
			/// Its handler logs tutorialStepFBSkipConnect32_222, the last entry in the table.
			/// </summary>
			public static readonly string tutorialStepFBSkipConnect32_222 = "//tutorial/st32/22connect";

            #endregion
        }
    }
}
