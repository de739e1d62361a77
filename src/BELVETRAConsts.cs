/*
 * Shared string and integer constants, plus four nested enums, that other SDK code reads by name
 * instead of writing literals. The key groups name fields in the JSON messages, URL parameters,
 * JSON responses, profile data and login data that the existing section comments label. The locale
 * strings feed BELVETRADeviceUtils.GetLocale, which picks one of them from a ServerType value.
 * Nothing here holds state or runs logic, so the rules that matter are the values themselves:
 * several groups reuse the same strings, and the enums' integers must stay as written.
 */
using UnityEngine;

namespace BELVETRA {
	/// <summary>
	/// Every member is a const or a nested enum, so the class is only used through its name, as in
	/// BELVETRAConsts.ServerType.CN, and an instance would hold nothing.
	/// </summary>
	public class BELVETRAConsts {

		/// <summary>
		/// A const value is copied into each compiled caller, so callers in another assembly keep
		/// the old string until they are rebuilt; the same holds for every const in this class.
		/// </summary>
		public const string SDK_VERSION = "1.2.12";
		/// <summary>
		/// This is only a method name held as text, so the compiler cannot check that a method with
		/// this name exists; renaming that method means editing this string by hand.
		/// </summary>
		public const string NAME_METHOD_ON_HANDLE_UNITY_MSG = "onHandleUnityMessage";
		/// <summary>
		/// These platform codes start at 1, so an int field left at its default of 0 matches
		/// neither TYPE_PLATFORM_PASSPORT nor TYPE_PLATFORM_PAYCENTER.
		/// </summary>
		public const int TYPE_PLATFORM_PASSPORT = 1;
		public const int TYPE_PLATFORM_PAYCENTER = 2;
		/// <summary>
		/// Vendor types are strings compared as text, so "SELF" and "self" are different values.
		/// </summary>
		public const string TYPE_VENDOR_SELF = "SELF";
		public const string TYPE_VENDOR_CP = "CP";

		//登录模式
		public const int MODE_LOGIN_COMMON = 0;
		/// <summary>
		/// Login modes count from 0, so an int field never assigned reads as MODE_LOGIN_COMMON
		/// rather than as an unknown mode.
		/// </summary>
		public const int MODE_LOGIN_AUTO = 1;
		public const int MODE_LOGIN_FAST = 2;

		//游戏方向
		public const int MODE_ORIENTATION_VERTICAL = 1;
		/// <summary>
		/// Unlike login modes, orientation counts from 1, so 0 matches no orientation.
		/// </summary>
		public const int MODE_ORIENTATION_HORIZONTAL = 2;

		//BELVETRA 操作
		public const int ACTION_SDK_INIT = 1000;
		/// <summary>
		/// Action codes are plain ints starting at 1000 and must stay distinct from one another,
		/// since two equal codes could not be told apart by any comparison or switch on the action
		/// value.
		/// </summary>
		public const int ACTION_SDK_LOGIN = 1001;
		public const int ACTION_SDK_LOGOUT = 1002;
		public const int ACTION_SDK_USER_CENTER = 1003;
		public const int ACTION_SDK_SWITCH = 1004;
		public const int ACTION_SDK_FLOATE_ENABLE = 1005;
		public const int ACTION_SDK_PAY = 1006;
		public const int ACTION_SDK_CUSTOMER_SERVICE = 1007;
		public const int ACTION_SDK_BIND = 1008;
		public const int ACTION_SDK_GET_PLAYER_INFO = 1009;
		public const int ACTION_SDK_TRACK_EVENT = 1011;
		public const int ACTION_SDK_SHOW_AD = 1012;

		//用户类型
		public const string TYPE_USER_ACCOUNT_DEFAULT = "";
		/// <summary>
		/// Account types are strings, not ints, so they compare as text: an ordinal comparison puts
		/// "10" before "7", and "010" is not equal to "10", even though the numbers read otherwise.
		/// </summary>
		public const string TYPE_USER_ACCOUNT_GUEST = "0";
		public const string TYPE_USER_ACCOUNT_PELRILIO = "1";
		public const string TYPE_USER_ACCOUNT_GOOGLE = "2";
		public const string TYPE_USER_ACCOUNT_FACEBOOK = "3";
		public const string TYPE_USER_ACCOUNT_WECHAT = "4";
		public const string TYPE_USER_ACCOUNT_QQ = "5";
		public const string TYPE_USER_ACCOUNT_CR = "6";
		public const string TYPE_USER_ACCOUNT_APPLE = "7";
		public const string TYPE_USER_ACCOUNT_STEAM = "10";

		//登录类型
		public const string TYPE_LOGIN_CLASSIC = "classic";
		public const string TYPE_LOGIN_LIGHTLY = "lightly";

		//绑定类型
		public const string TYPE_BIND_CLASSIC = "classic";
		public const string TYPE_BIND_LIGHTLY = "lightly";

		//统计渠道
		public const string TYPE_TRACK_TALKING_DATA_CUSTOM = "talking_data_custom";
		/// <summary>
		/// Track channels are matched as exact lower-case strings with underscores, so "apps_flyer"
		/// and "appsflyer" are different channels.
		/// </summary>
		public const string CHANNEL_TRACK_TALKING_DATA = "talking_data";
		public const string CHANNEL_TRACK_APPS_FLYER = "apps_flyer";
		public const string CHANNEL_TRACK_ADJUST = "adjust";

		//广告渠道
		public const string CHANNEL_AD_TT_CSJ = "tt_csj";
		public const string CHANNEL_AD_GOOGLE_ADMOB = "google_admob";

		//广告类型
		public const string TYPE_AD_REWARD = "reward";

		//广告事件
		public const string EVENT_AD_SHOW = "ad_show";
		public const string EVENT_AD_SKIP = "ad_skip";
		public const string EVENT_AD_CLOSE = "ad_close";
		public const string EVENT_AD_ERROR = "ad_error";

		//Unity Json Key
		public const string KEY_ACTION = "action";
		/// <summary>
		/// A JObject indexer lookup is case-sensitive, so each key here has to match the JSON
		/// character for character; "gameObject" and "gameobject" would be different keys.
		/// </summary>
		public const string KEY_STATE = "state";
		public const string KEY_GAME_OBJECT = "gameObject";
		/// <summary>
		/// This holds the same string, "message", as RESPONSE_KEY_MESSAGE, so both constants read
		/// the same field name.
		/// </summary>
		public const string KEY_MESSSAGE = "message";
		public const string KEY_LOGIN_TYPE = "loginType";
		public const string KEY_LOGIN_MODE = "loginMode";
		public const string KEY_BIND_TYPE = "bindType";
		public const string KEY_ACCOUNT_TYPE = "accountType";
		public const string KEY_TOKEN = "token";
		public const string KEY_UID = "uid";
		public const string KEY_NICKNAME = "nickname";
		public const string KEY_ROLE_ID = "roleId";
		public const string KEY_SERVER_ID = "serverId";
		public const string KEY_ROLE_LEVEL = "roleLevel";
		public const string KEY_VIP_LEVEL = "vipLevel";
		public const string KEY_AMOUNT = "amount";
		public const string KEY_PRODUCT_ID = "productId";
		public const string KEY_PRODUCT_NAME = "productName";
		public const string KEY_ORDER_INFO = "orderInfo";	
		public const string KEY_IS_ENABLE = "isEnable";
		public const string KEY_IS_SHOW = "isShow";
		public const string KEY_CODE_ID = "codeId";
		public const string KEY_REWARD_NAME = "rewardName";
		public const string KEY_REWARD_AMOUNT = "rewardAmount";
		public const string KEY_ORIENTATION = "orientation";

		/// <summary>
		/// The ad keys share an "ad" prefix in their values, which keeps them apart from the track
		/// keys below, whose values share a "track" prefix.
		/// </summary>
		public const string KEY_AD_CHANNEL = "adChannel";
		public const string KEY_AD_TYPE = "adType";
		public const string KEY_AD_EVENT = "adEvent";
		public const string KEY_AD_DATA = "adData";

		public const string KEY_TRACK_CHANNEL = "trackChannel";
		public const string KEY_TRACK_TYPE = "trackType";
		public const string KEY_TRACK_EVENT = "trackEvent";
		public const string KEY_TRACK_DATA = "trackData";

		/// <summary>
		/// Player info has one key of its own, separate from the role, server and level keys above.
		/// </summary>
		public const string KEY_PLAYER_INFO = "playerInfo";

		//用于统计KAKAO是否成年
		public const string KEY_IDENTITY_NUMBER = "identityNumber";

		//扩展字段 (可用于传递自定义素材，KAKAO是否上传数据等自定义素材)
		public const string KEY_EXTRA = "extra";

		//URL Key
		public const string KEY_SERVER_TYPE = "serverType";
		/// <summary>
		/// Most of these keys repeat the URL_KEY_ values below string for string, for example
		/// "package", "clientVersion", "sdkVersion", "mac", "udid", "locale" and "adid", so
		/// changing one group without the other makes the two name the same field differently;
		/// KEY_PELRILIO_APP_ID ("pelrilioAppId") and URL_KEY_APP_ID ("appId") already differ.
		/// </summary>
		public const string KEY_CLIENT_VERSION = "clientVersion";
		public const string KEY_PELRILIO_APP_ID = "pelrilioAppId";
		public const string KEY_MAC = "mac";
		public const string KEY_PLATFORM = "platform";
		public const string KEY_PLATFORM_VERSION = "platformVersion";
		public const string KEY_PLATFORM_IS_ROOT = "platformIsRoot";
		public const string KEY_PACKAGE = "package";
		public const string KEY_SDK_VERSION = "sdkVersion";
		public const string KEY_UDID = "udid";
		public const string KEY_DEVICE = "device";
		public const string KEY_BRAND = "brand";
		public const string KEY_CHIP = "chip";
		public const string KEY_ADID = "adid";
		public const string KEY_LOCALE = "locale";
		public const string URL_KEY_PACKAGE = "package";
		public const string URL_KEY_GAME = "game";
		public const string URL_KEY_CHANNEL = "channel";
		public const string URL_KEY_CLIENT_VERSION = "clientVersion";
		public const string URL_KEY_SDK_VERSION = "sdkVersion";
		public const string URL_KEY_MAC = "mac";
		public const string URL_KEY_UDID = "udid";
		public const string URL_KEY_DEVICE = "device";
		public const string URL_KEY_BRAND = "brand";
		public const string URL_KEY_CHIP = "chip";
		public const string URL_KEY_PLATFORM = "platform";
		public const string URL_KEY_PLATFORM_VERSION = "platformVersion";
		public const string URL_KEY_PLATFORM_IS_ROOT = "platformIsRoot";
		/// <summary>
		/// Wifi, format, app id, the account fields and the pay fields exist only as URL_KEY_
		/// constants and have no KEY_ twin.
		/// </summary>
		public const string URL_KEY_WIFI = "wifi";
		public const string URL_KEY_LOCALE = "locale";
		public const string URL_KEY_ADID = "adid";
		public const string URL_KEY_FORMAT = "format";
		public const string URL_KEY_APP_ID = "appId";
		public const string URL_KEY_USERNAME = "username";
		public const string URL_KEY_PASSWORD = "password";
		public const string URL_KEY_TICKET = "ticket";
		public const string URL_KEY_UID = "uid";
		public const string URL_KEY_RECEIVER = "receiver";
		public const string URL_KEY_AUTHCODE = "authCode";
		/// <summary>
		/// The value mixes cases as "oldMAC", unlike "mac" in URL_KEY_MAC, so the two keys stay
		/// distinct in any case-sensitive lookup.
		/// </summary>
		public const string URL_KEY_OLD_MAC = "oldMAC";
		public const string URL_KEY_FROM = "from";
		public const string URL_KEY_ACCOUNT = "account";
		public const string URL_KEY_SUBGAME = "subgame";
		public const string URL_KEY_ROLE_ID = "roleId";
		public const string URL_KEY_LEVEL = "level";
		public const string URL_KEY_VIP_LEVEL = "vipLevel";
		public const string URL_KEY_AMOUNT = "amount";
		public const string URL_KEY_PRICE_CODE = "priceCode";
		public const string URL_KEY_CP_ORDER = "cpOrder";

		//JSON 响应参数
		public const string RESPONSE_KEY_CODE = "code";
		/// <summary>
		/// The response message key shares its string with KEY_MESSSAGE, so code reading a response
		/// and code reading a message look up the same field name.
		/// </summary>
		public const string RESPONSE_KEY_MESSAGE = "message";
		public const string RESPONSE_KEY_DATA = "data";

		//策略数据配置,用于设置支付地址和账号中心等操作
		public const string PROFILE_KEY_CHECK_URL = "checkurl";
		/// <summary>
		/// Profile keys mix all-lower-case names such as "checkurl" with camel case such as
		/// "loginURI" and "portalURL"; lookups are exact, so each has to match the profile data in
		/// both spelling and case.
		/// </summary>
		public const string PROFILE_KEY_UPDATE_URL = "updateurl";
		public const string PROFILE_KEY_NOTIFY_URL = "notifyurl";
		public const string PROFILE_KEY_PASSPORT_URL = "passporturl";
		public const string PROFILE_KEY_IS_NEED_DOWNLOAD = "isNeedDownload";
		public const string PROFILE_KEY_DOWNLOAD_URL = "downloadurl";
		public const string PROFILE_KEY_APP_GAME = "appGame";
		public const string PROFILE_KEY_APP_CHANNEL = "appChannel";
		public const string PROFILE_KEY_HELPER_FORCE = "helperForce";
		public const string PROFILE_KEY_DIRECT_DOWN = "directDown";
		public const string PROFILE_KEY_DOWNLOAD_DESC = "downloadDesc";
		public const string PROFILE_KEY_MAINTAIN = "maintain";
		public const string PROFILE_KEY_NOTICE = "notice";
		public const string PROFILE_KEY_DATA_FORMAT = "dataFormat";
		public const string PROFILE_KEY_CLIENT_VERSION_STATUS = "clientVersionStatus";
		public const string PROFILE_KEY_SHARE_TIP = "shareTip";
		public const string PROFILE_KEY_LOGIN_URI = "loginURI";
		public const string PROFILE_KEY_TRADE_URI = "tradeURI";
		public const string PROFILE_KEY_PRICE_URI = "priceURI";
		public const string PROFILE_KEY_POLICY_URI = "policyURI";
		public const string PROFILE_KEY_AGREEMENT_URI = "agreementURI";
		public const string PROFILE_KEY_PORTAL_URL = "portalURL";
		public const string PROFILE_KEY_VENDOR_TYPE = "vendorType";

		//LOGIN_KEY 登录json字段
		public const string LOGIN_KEY_PASSPORT = "passport";
		/// <summary>
		/// LOGIN_KEY_UID, LOGIN_KEY_TOKEN and LOGIN_KEY_ACCOUNT carry the same strings as KEY_UID,
		/// KEY_TOKEN and URL_KEY_ACCOUNT, so those fields share one name across the different
		/// payloads.
		/// </summary>
		public const string LOGIN_KEY_UID = "uid";
		public const string LOGIN_KEY_TOKEN = "token";
		public const string LOGIN_KEY_IS_NEW = "isNew";
		public const string LOGIN_KEY_ACCOUNT = "account";

		//多语言
		public const string LOCALE_AR_EG = "ar_EG";//阿拉伯语 (埃及)
		/// <summary>
		/// Locale strings join language and region with an underscore, as in "zh_CN", not with a
		/// hyphen as in "zh-CN", so any comparison must use this form. Of the whole list, GetLocale
		/// returns only nine: zh_CN, zh_TW, ko_KR, ja_JP, en_US, ru_RU, th_TH, vi_VN and id_ID.
		/// </summary>
		public const string LOCALE_AR_IL = "ar_IL";//阿拉伯语 (以色列)
		public const string LOCALE_BG_BG = "bg_BG";//保加利亚语 (保加利亚)
		public const string LOCALE_CA_ES = "ca_ES";//加泰罗尼亚语 (西班牙)
		public const string LOCALE_CS_CZ = "cs_CZ";//捷克语 (捷克共和国)
		public const string LOCALE_DA_DK = "da_DK";//丹麦语 (丹麦)
		public const string LOCALE_DE_AT = "de_AT";//德语 (奥地利)
		public const string LOCALE_DE_CH = "de_CH";//德语 (瑞士)
		public const string LOCALE_DE_DE = "de_DE";//德语 (德国)
		public const string LOCALE_DE_LI = "de_LI";//德语 (列支敦士登)
		public const string LOCALE_EL_GR = "el_GR";//希腊语 (希腊)
		public const string LOCALE_EN_AU = "en_AU";//英语 (澳大利亚)
		public const string LOCALE_EN_CA = "en_CA";//英语 (加拿大)
		public const string LOCALE_EN_GB = "en_GB";//英语 (英国)
		public const string LOCALE_EN_LE = "en_LE";//英语 (列宁格勒)
		public const string LOCALE_EN_IN = "en_IN";//英语 (印度)
		public const string LOCALE_EN_NZ = "en_NZ";//英语 (新西兰)
		public const string LOCALE_EN_SG = "en_SG";//英语 (新加坡)
		public const string LOCALE_EN_US = "en_US";//英语 (美国)
		public const string LOCALE_EN_ZA = "en_ZA";//英语 (南非)
		public const string LOCALE_ES_ES = "es_ES";//西班牙语 (西班牙)
		public const string LOCALE_ES_US = "es_US";//西班牙语 (美国)
		public const string LOCALE_FI_FI = "fi_FI";//芬兰语 (芬兰)
		public const string LOCALE_FR_BE = "fr_BE";//法语 (比利时)
		public const string LOCALE_FR_CA = "fr_CA";//法文 (加拿大)
		public const string LOCALE_FR_CH = "fr_CH";//法语 (瑞士)
		public const string LOCALE_FR_FR = "fr_FR";//法语 (法国)
		public const string LOCALE_HE_IL = "he_IL";//希伯来语 (以色列)
		public const string LOCALE_HI_IN = "hi_IN";//北印度语 (印度)
		public const string LOCALE_HR_HR = "hr_HR";//克罗地亚语 (克罗地亚)
		public const string LOCALE_HU_HU = "hu_HU";//匈牙利语 (匈牙利)
		public const string LOCALE_ID_ID = "id_ID";//印度尼西亚语 (印度尼西亚)
		public const string LOCALE_IT_CH = "it_CH";//意大利语 (瑞士)
		public const string LOCALE_IT_IT = "it_IT";//意大利语 (意大利)
		public const string LOCALE_JA_JP = "ja_JP";//日语 (日本)
		public const string LOCALE_KO_KR = "ko_KR";//朝鲜语 (韩国)
		public const string LOCALE_IT_LT = "lt_LT";//立陶宛的语言 (立陶宛)
		public const string LOCALE_LV_LV = "lv_LV";//拉脱维亚语 (拉脱维亚)
		public const string LOCALE_NB_NO = "nb_NO";//波克默(挪威)
		public const string LOCALE_NL_BE = "nl_BE";//荷兰语 (比利时)
		public const string LOCALE_NL_NL = "nl_NL";//荷兰语 (荷兰)
		public const string LOCALE_PL_PL = "pl_PL";//波兰语 (波兰)
		public const string LOCALE_PT_BR = "pt_BR";//葡萄牙语 (巴西)
		public const string LOCALE_PT_PT = "pt_PT";//葡萄牙语 (葡萄牙)
		public const string LOCALE_RO_RO = "ro_RO";//罗马尼亚语 (罗马尼亚)
		public const string LOCALE_RU_RU = "ru_RU";//俄语 (俄罗斯)
		public const string LOCALE_SK_SK = "sk_SK";//斯洛伐克语 (斯洛伐克)
		public const string LOCALE_SL_SL = "sl_SL";//斯洛文尼亚的语言 (斯洛文尼亚)
		public const string LOCALE_SR_RS = "sr_RS";//塞尔维亚语(西里尔语)(塞尔维亚)
		public const string LOCALE_SV_SE = "sv_SE";//瑞典语 (瑞典)
		public const string LOCALE_TH_TH = "th_TH";//泰语 (泰国)
		public const string LOCALE_TL_PH = "tl_PH";//他加禄语 (菲律宾)
		public const string LOCALE_TR_TR = "tr_TR";//土耳其语 (土耳其)
		public const string LOCALE_UK_UA = "uk_UA";//乌克兰语(乌克兰)
		public const string LOCALE_VI_VN = "vi_VN";//越南语 (越南)
		public const string LOCALE_ZH_CN = "zh_CN";//中文 (中国)
		public const string LOCALE_ZH_TW = "zh_TW";//中文 (台湾)
		public const string LOCALE_ZH_HK = "zh_HK";//中文 (香港)
		public const string LOCALE_ZH_MO = "zh_MO";//中文 (澳门)

		/// <summary>
		/// Request kinds run from 0 to 51 with every value written out and none skipped. NONE = 0
		/// is also default(Request), so a field that was never assigned reads as NONE. Because each
		/// value is explicit, reordering members changes nothing, while a new kind needs its own
		/// unused number, such as 52.
		/// </summary>
		public enum Request {

			NONE = 0,//无意义

			/**
			 * 策略请求
			 * */
			SDK_REQUEST_POLICY = 1,

			/**
			 * 注册 账户注册
			 * */
			SDK_REGISTER_ACCOUNT = 2,

			/**
			 * 发送手机注册验证码
			 * */
			SDK_SEND_MOBILE_REGISTER_AUTH_CODE = 3,

			/**
			 * 手机注册
			 * */
			SDK_REGISTER_MOBILE = 4,

			/**
			 * 发送邮箱注册验证码
			 * */
			SDK_SEND_MAIL_REGISTER_AUTH_CODE = 5,

			/**
			 * 邮箱注册
			 * */
			SDK_REGISTER_MAIL = 6,

			/**
			 * 平台账号登录
			 * */
			SDK_AUTH_PELRILIO = 7,

			/**
			 * 游客登录
			 * */
			SDK_AUTH_GUEST = 8,

			/**
			 * Google登录
			 * */
			SDK_AUTH_GOOGLE = 9,

			/**
			 * Facebook登录 
			 * */
			SDK_AUTH_FACEBOOK = 10,

			/**
			 * 微信登录
			 * */
			SDK_AUTH__WE_CHAT = 11,

			/**
			 * QQ登录
			 * */
			SDK_AUTH_QQ = 12,

			/**
			 * 平台账户注册码登录
			 * */
			SDK_AUTH_CR = 13,

			/**
			 * 苹果登录
			 * */
			SDK_AUTH_APPLE = 14,

			/**
			 * Steam 登录
			 * */
			SDK_AUTH_STEAM = 15,

			/**
			 * 绑定游客账号
			 * */
			SDK_BIND_GUEST = 16,

			/**
			 * 绑定Google账号
			 * */
			SDK_BIND_GOOGLE = 17,

			/**
			 * 绑定Facebook账号
			 * */
			SDK_BIND_FACEBOOK = 18,

			/**
			 * 绑定微信平台账号
			 * */
			SDK_BIND_WE_CHAT = 19,

			/**
			 * 绑定QQ平台账号
			 * */
			SDK_BIND_QQ = 20,

			/**
			 * 发送邮箱绑定验证码
			 * */
			SDK_SEND_MAIL_AUTH_CODE = 21,

			/**
			 * 绑定邮箱账号
			 * */
			SDK_BIND_MAIL = 22,

			/**
			 * 邮箱重绑定
			 * */
			SDK_MAIL_REBIND = 23,

			/**
			 * 发送手机绑定验证码
			 * */
			SDK_SEND_MOBILE_AUTH_CODE = 24,

			/**
			 * 绑定手机账号
			 * */
			SDK_BIND_MOBILE = 25,

			/**
			 * 手机重绑定
			 * */
			SDK_MOBILE_REBIND = 26,

			/**
			 * 重置密码
			 * */
			SDK_RESET_PASSWORD_MAIL = 27,

			/**
			 * 修改密码
			 * */
			SDK_CHANGE_PASSWORD = 28,

			/**
			 * 查询账户
			 * */
			SDK_QUERY_ACCOUNT = 29,

			/**
			 * 平台支付 - 查询支付
			 * */
			SDK_QUERY_PAY = 30,

			/**
			 * 平台支付 - 支付宝app支付
			 * */
			SDK_ALI = 31,

			/**
			 * 平台支付 - 支付宝Web支付
			 * */
			SDK_ALI_WEB = 32,

			/**
			 * 平台支付 - 微信app支付
			 * */
			SDK_WX = 33,

			/**
			 * 平台支付 - 卡支付
			 * */
			SDK_CARD = 34,

			/**
			 * 平台支付 - AppleStore Pay
			 * */
			SDK_APPLE_PAY = 35,

			/**
			 * 平台支付 - Google Pay
			 * */
			SDK_GOOGLE = 36,

			/**
			 * 平台支付 - Mycard支付
			 * */
			SDK_MYCARD = 37,

			/**
			 * 平台支付 - One Store支付
			 * */
			SDK_ONE_STORE = 38,

			/**
			 * 平台支付 - Gash支付
			 * */
			SDK_GASH = 39,

			/**
			 * 实名认证
			 * */
			SDK_REAL_NAME_AUTHENTICATION = 40,

			/**
			 * 发送手机验证码 - 手机绑定
			 * */
			SDK_CAPTCHA_SEND_FOR_MOBILE_BIND = 41,

			/**
			 * 发送邮箱验证码 - 邮箱绑定
			 * */
			SDK_CAPTCHA_SEND_FOR_MAIL_BIND = 42,

			/**
			 * 发送手机验证码  - 手机重绑定
			 * */
			SDK_CAPTCHA_SEND_FOR_MOBILE_REBIND = 43,

			/**
			 * 发送邮箱验证码 - 邮箱重绑定
			 * */
			SDK_CAPTCHA_SEND_FOR_MAIL_REBIND = 44,

			/**
			 * 发送验证验证码 - 重置密码
			 * */
			SDK_CAPTCHA_SEND_FOR_PASSWORD_RESET = 45,

			/**
			 * 验证验证码
			 * */
			SDK_CAPTCHA_VALIDATE = 46,

			/**
			 * 获取活动详情
			 * */
			SDK_ACTIVITY = 47,

			/**
			 * 策略请求
			 * */
			CLIENT_REQUEST_POLICY = 48,

			/**
			 * 登录服务器
			 * */
			CLIENT_LOGIN_SERVER = 49,

			/**
			 * 构建支付渠道
			 * */
			CLIENT_PAY_BUILD_CHANNEL = 50,

			/**
			 * 支付交易
			 * */
			CLIENT_PAY_TRADE = 51, 
		}

		/// <summary>
		/// Result codes run from 0 to 50, each written out and consecutive, and SUCCESS = 0 is
		/// default(Response). Casting an int outside that range, such as (Response)99, gives an
		/// unnamed value without throwing, and its ToString() returns "99"; Enum.IsDefined tells
		/// named values from such codes.
		/// </summary>
		public enum Response {
			/**
			 * 处理结果成功
			 * */
			SUCCESS = 0,

			/**
			 * 其他错误
			 * */
			FAIL = 1,

			/**
			 * 身份验证失败 - 以查验身份失败
			 * */
			AUTHENTICATION_FAIL = 2,

			/**
			 * 登录出错 - 点击登录按键后登录出错（给玩家提示登录出错）
			 * */
			LOGIN_FAIL = 3,

			/**
			 * 注册失败 - 点击注册按钮后注册失败
			 * */
			REGISTER_FAIL = 4,

			/**
			 * 游戏已失效 - 游戏运行过程中已自动下线
			 * */
			GAME_INVALID = 5,

			/**
			 * 账号不存在 - 登录时输入账号不存在
			 * */
			ACCOUNT_NONEXISTENT = 6,

			/**
			 * 账号非法 - 注册时输入账号为非法账号
			 * */
			ACCOUNT_ILLEGAL = 7,

			/**
			 * 密码非法 - 注册或修改密码时输入密码为非法密码
			 * */
			PASSWORD_ILLEGAL = 8,

			/**
			 * 账号被锁 - 登录或操作账号时提示账号被锁
			 * */
			ACCOUNT_LOCK = 9,

			/**
			 * Mac被锁 - 登录或操作账号时提示Mac被锁
			 * */
			MAC_LOCK = 10,

			/**
			 * 激活码错误 - 激活时输入错误
			 * */
			ACTIVATION_CODE_WRONG = 11,

			/**
			 * 账户已经被激活 - 激活时已被激活
			 * */
			ACTIVATION_ACCOUNT_ACTIVATED = 12,

			/**
			 * 激活码非法 - 注册或登录时输入激活码错误
			 * */
			ACTIVATION_CODE_INVALID = 13,

			/**
			 * 激活失败 - 激活失败
			 * */
			ACTIVATION_FAIL = 14,

			/**
			 * 取回密码权限禁用 - 禁用了发送取回密码邮件
			 * */
			PASSWORD_RETRIEVE_FORBIDDEN = 15,

			/**
			 * 取回密码权限冻结 - 冻结了发送取回密码邮件
			 * */
			PASSWORD_RETRIEVE_FORZEN = 16,

			/**
			 * 账户已经注册 - 注册账户时，账户在PortalAccountCenter中存储时发现账户重复
			 * */
			ACCOUNT_REPEAT = 17,

			/**
			 * 账户已经被绑定 - 绑定账号时或设置绑定账号时，发现账户地址已经被绑定
			 * */
			ACCOUNT_BOUND = 18,

			/**
			 * MAC不存在 - 绑定账户时，MAC不能为null
			 * */
			MAC_MISS = 19,

			/**
			 * 匿名账户未绑定 - 设置绑定账号时，匿名账户（即MAC）未绑定任何账户
			 * */
			MAC_UNBOUND = 20,

			/**
			 * 绑定账户条件不全 - 绑定账户时，缺少MAC或Account
			 * */
			BIND_MACACCOUNT_MISS = 21,

			/**
			 * 缺少账号或姓名 - 绑定账户时，缺少MAC或Account
			 * */
			BIND_ACCOUNT_MISS = 22,

			/**
			 * 鉴权失败 - 绑定账户时，鉴权失败
			 * */
			BIND_AUTHENTICATION_FAIL = 23,

			/**
			 * 渠道错误 - 绑定账户时，渠道未开启
			 * */
			BIND_CHANNEL_WRONG = 24,

			/**
			 * UID已经被使用 - 绑定账户时，报该UID已经被使用
			 * */
			BIND_UID_USED = 25,

			/**
			 * 账户已经被使用 - 绑定账户时，报该账户已经被使用
			 * */
			BIND_ACCOUNT_USED = 26,

			/**
			 * 修改密码权限禁用 - 修改密码权限禁用
			 * */
			PASSWORD_CHANGE_FORBIDDEN = 27,

			/**
			 * 注销未满7天 - KAKAO账户已经被注销但未满7天
			 * */
			KAKAO_UNREGISTER_PASS_7DAY = 28,

			/**
			 * 以申请注销 - KAKAO账户处于申请注销中
			 * */
			KAKAO_UNREGISTER_IN_7DAY = 29,

			/**
			 * 验证码错误 - 发送邮箱，手机等验证的时候出错
			 * */
			AUTH_CODE_WRONG = 30,

			/**
			 * 不支持重复注册 - 内测服务器不支持重复注册
			 * */
			BETA_REGISTER_FAIL = 31,

			BIND_REPEAT = 32,
			none_33 = 33,
			none_34 = 34,

			/**
			 * 手机号不合法 - 注册时，输入手机号不合法
			 * */
			MOBILE_ILLEGAL = 35,

			/**
			 * 手机号未绑定 - 绑定账户时，手机账户不存在。
			 * */
			MOBILE_UNBOUND = 36,

			/**
			 * Mobile绑定或重绑定重复 - 绑定账户时，手机账户绑定重复
			 * */
			MOBILE_BIND_REPEAT = 37,
			MAIL_UNBOUND = 38,
			TOKEN_FAIL = 39,
                  
			/**
			 * 验证码获取禁止 - 已经禁止获取验证码
			 * */
			AUTH_CODE_FORBIDDEN = 40,

			/**
			 * 邮箱已被绑定 - 绑定账户时，邮箱已被绑定
			 * */
			MAIL_BOUND = 41,

			/**
			 * 手机号已被绑定 - 绑定账户时，手机号已被绑定
			 * */
			MOBILE_BOUND = 42,

			/**
			 * 账户密码错误 - 账户密码错误
			 * */
			PASSWORD_WRONG = 43,

			/**
			 * 当前密码与原密码相同 - 当前密码与原密码相同
			 * */
			PASSWORD_SAME = 44,

			/**
			 * 邮箱地址非法 - 邮箱地址非法
			 * */
			MAIL_WRONG = 45,

			/**
			 * 手机号码非法 - 手机号码非法
			 * */
			MOBILE_WRONG = 46,

			/**
			 * 平台维护中 - 平台维护中
			 * */
			PLATFORM_MAINTENANCE = 47,

			CHANNEL_WRONG = 48,

			/**
			 * KAKAO用户名非法 - 英文+数字进入系统前进行过滤发生错误
			 * */
			USERNAME_INVALID = 49,

			/**
			 * KAKAO未成年 - 未满18岁以下
			 * */
			IDENTITY_NUMBER_INVALID = 50
		}

		/// <summary>
		/// SANDBOX = 0 is default(ServerType). GetLocale has no case for it, so it returns en_US
		/// through the default branch, as it also does for any int cast outside 0 to 9.
		/// </summary>
		public enum ServerType {
			SANDBOX = 0,
			CN = 1,
			TW = 2,
			KR = 3,
			JP = 4,
			US = 5,
			RU = 6,
			TH = 7,
			VN = 8,
			ID = 9
		}

		/// <summary>
		/// The values are implicit: SUCCESS is 0, CANCEL is 1 and ERROR is 2. Inserting a member
		/// before ERROR would renumber it, which changes what any int already stored or sent for a
		/// state means.
		/// </summary>
		public enum State{
			SUCCESS,//成功
			CANCEL,//取消
			ERROR//错误
		}
	}
}
