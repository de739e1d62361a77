/*
 * Holds the state of a player session and takes a platform JSON reply into it. PelrilioPlayer is a
 * mutable record of login, server, role and purchase fields. PelrilioPurchaseProduct is a similar
 * record for one price point. DranoVex creates its instance on the first GetInstance call, and
 * that instance owns one PelrilioPlayer and the last HTTP status. Callers store the status with
 * SetHttpState before passing the body to HandlePlatformResult, which reads the stored value
 * instead of taking it as an argument, and writes profile values into static UGPSettings fields
 * and login values into the player.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using UnityEngine;

namespace BELVETRA.Module
{
    /// <summary>
    /// Every property is a direct pass-through with no checks, so any value, null included, can be
    /// stored and read back unchanged.
    /// </summary>
    public class PelrilioPlayer
    {
        private String type = null;         // 登录类型
        private String uid = null;          // 登录账号ID
        private String nickname = null;     // 登录账号名称
        private String passport = null;     // 通行证
        private String token = null;        // 登录凭证
        private String isNew = null;        // 是否为新建账号
        private String account = null;      // 游戏内帐号

        /// <summary>
        /// A fresh player has serverId and roleId set to the string "0", but clear() sets both to
        /// null, so after a clear these two fields differ from a new instance.
        /// </summary>
        private String serverId = "0";       // 游戏服务器ID
        private String roleId = "0";        // 角色ID
        private int roleLevel = 0;          // 角色等级
        private int vipLevel = 0;           // vip等级

        private String productCost = null;  // 交易金额
        private String productName = null;  // 交易货品名称
        private String productId = null;    // 交易货品ID
        private String purchaseOrder = null;// 交易订单号
        private String purchaseExtra = null;// 交易附加订单信息


        /// <summary>
        /// Resets the object in place instead of replacing it, so a reference taken earlier from
        /// DranoVex.GetCurrentPlayer sees the reset values.
        /// </summary>
        public void clear()
        {
            type = null;         // 登录类型
            uid = null;          // 登录账号ID
            nickname = null;     // 登录账号名称
            passport = null;     // 通行证
            token = null;        // 登录凭证
            isNew = null;        // 是否为新建账号
            account = null;      // 游戏内账号

            // Set to null here, not back to the "0" they start with, so a reader must expect
            // either value when nothing is selected.
            serverId = null;       // 游戏服务器ID
            roleId = null;        // 角色ID
            // The int fields return to 0, which is also their starting value.
            roleLevel = 0;          // 角色等级
            vipLevel = 0;           // vip等级


            productCost = null;  // 交易金额
            productName = null;  // 交易货品名称
            productId = null;    // 交易货品ID
            purchaseOrder = null;// 交易订单号
            purchaseExtra = null;// 交易附加订单信息

        }


        public String Type
        {
            get { return type; }
            set { type = value; }
        }

        public String Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public String Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }

        public String Passport
        {
            get { return passport; }
            set { passport = value; }
        }

        public String Token
        {
            get { return token; }
            set { token = value; }
        }

        public String IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public String Account
        {
            get { return account; }
            set { account = value; }
        }

        public String ServerId
        {
            get { return serverId; }
            set { serverId = value; }
        }

        public String RoleId
        {
            get { return roleId; }
            set { roleId = value; }
        }

        public int RoleLevel
        {
            get { return roleLevel; }
            set { roleLevel = value; }
        }

        public int VipLevel
        {
            get { return vipLevel; }
            set { vipLevel = value; }
        }

        public String ProductCost
        {
            get { return productCost; }
            set { productCost = value; }
        }

        public String ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public String ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        public String PurchaseOrder
        {
            get { return purchaseOrder; }
            set { purchaseOrder = value; }
        }

        public String PurchaseExtra
        {
            get { return purchaseExtra; }
            set { purchaseExtra = value; }
        }
    }

    /// <summary>
    /// A value record for one price point: Money and PriceCode are kept as strings, while the three
    /// point counts and RemainingTimes are ints and start at 0.
    /// </summary>
    public class PelrilioPurchaseProduct
    {
        private String priceCode = null;    // 计费代码
        private String money = null;        // 实际金额
        private int points = 0;           // 基础点数
        private int giftPoints = 0;        // 赠送点数
        private int eventPoints = 0;       // 活动赠送点数
        private String eventTip = null;     // 活动说明
        private int moneyMode = 0;         // 给用户显示的模式
        /// <summary>
        /// Starts as false, and its property stores and returns the value with no other effect.
        /// </summary>
        private bool unused = false;      // 是否可用
        private int remainingTimes = 0;    // 剩余购买次数
        private String name = null;         // 商品名
        private String currencyUnit = null; // 币种说明

        public String PriceCode
        {
            get { return priceCode; }
            set { priceCode = value; }
        }

        public String Money
        {
            get { return money; }
            set { money = value; }
        }

        public int Points
        {
            get { return points; }
            set { points = value; }
        }

        public int GiftPoints
        {
            get { return giftPoints; }
            set { giftPoints = value; }
        }

        public int EventPoints
        {
            get { return eventPoints; }
            set { eventPoints = value; }
        }

        public String EventTip
        {
            get { return eventTip; }
            set { eventTip = value; }
        }

        public int MoneyMode
        {
            get { return moneyMode; }
            set { moneyMode = value; }
        }

        public bool Unused
        {
            get { return unused; }
            set { unused = value; }
        }

        public int RemainingTimes
        {
            get { return remainingTimes; }
            set { remainingTimes = value; }
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String CurrencyUnit
        {
            get { return currencyUnit; }
            set { currencyUnit = value; }
        }
    }

    /// <summary>
    /// The session's one instance: holds the current player and the HTTP state of the last reply,
    /// and takes a platform reply into UGPSettings and the player.
    /// </summary>
    public class DranoVex
    {
        /// <summary>
        /// Set on the first GetInstance call and then reused; no code here sets it back to null.
        /// </summary>
        private static DranoVex instance = null;

        /// <summary>
        /// Created with the instance and never reassigned here, so the object returned by
        /// GetCurrentPlayer stays the one HandlePlatformResult writes into.
        /// </summary>
        private PelrilioPlayer currentPlayer = new PelrilioPlayer();   // 当前玩家
        /// <summary>
        /// Starts at 0, so HandlePlatformResult ignores every reply until SetHttpState(200) has
        /// been called.
        /// </summary>
        private int httpState = 0;                                     // 上次请求的HTTP状态

        public static DranoVex GetInstance()
        {
            // The instance is built lazily, so no DranoVex exists before the first call.
            if (instance == null)
            {
                instance = new DranoVex();
            }

            return instance;
        }

        /// <summary>
        /// Returns the live object, not a copy, so changes made by the caller are seen by later
        /// HandlePlatformResult calls and the reverse.
        /// </summary>
        public PelrilioPlayer GetCurrentPlayer()
        {
            return currentPlayer;
        }

        /// <summary>
        /// The value stays until the next call, so it must be set for each reply; a 200 left from
        /// an earlier request still lets a later body through.
        /// </summary>
        public void SetHttpState(int state)
        {
            httpState = state;
        }

        /// <summary>
        /// Reads a reply only when the last HTTP state is 200 and the body is not empty. On
        /// SUCCESS the data object's profile fields go into UGPSettings and its login fields into
        /// the current player; a key that the reply lacks leaves its value as it was.
        /// </summary>
        /// <param name="data">The reply body.</param>
        public void HandlePlatformResult(string data)
        {
            // Logs the whole body, including token fields, before any check.
            Debug.Log("DranoVex -> HandlePlatformResult():httpState = " + httpState + ", data = " + data);

            // Both conditions must pass; for example, a status of 404 or an empty body returns
            // before any parsing, leaving settings and player unchanged.
            if (httpState != 200 || BELVETRAFormatUtils.isEmpty(data))
            {
                return;
            }

            // A body that is not a JSON object makes Parse throw, and the method then leaves
            // before anything has been assigned.
            JObject result = JObject.Parse(data);
            // The code entry is read as an int and cast to the Response enum; any other value,
            // including a number with no matching member, takes the early return below.
            BELVETRAConsts.Response code = (BELVETRAConsts.Response)(int)result[BELVETRAConsts.RESPONSE_KEY_CODE];
            if (code != BELVETRAConsts.Response.SUCCESS)
            {
                Debug.Log("DranoVex -> HandlePlatformResult():code = " + code + ", message = " + BELVETRAFormatUtils.OptString(result, BELVETRAConsts.RESPONSE_KEY_MESSAGE, ""));
                return;
            }

            // The as cast yields null when the data entry is absent or is not a JSON object, and
            // that null is what every OptString call below receives.
            JObject body = result[BELVETRAConsts.RESPONSE_KEY_DATA] as JObject;

            // Settings are written one line at a time, so an exception on a later line leaves the
            // earlier settings already updated.
            UGPSettings.checkUrl = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_CHECK_URL, UGPSettings.checkUrl);
            UGPSettings.updateUrl = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_UPDATE_URL, UGPSettings.updateUrl);
            UGPSettings.notifyUrl = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_NOTIFY_URL, UGPSettings.notifyUrl);
            UGPSettings.passportUrl = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_PASSPORT_URL, UGPSettings.passportUrl);
            // OptString returns text, so the current bool is passed as its ToString() form, "True"
            // or "False", which bool.Parse reads back; a reply value such as "1" or "yes" makes
            // bool.Parse throw a FormatException.
            UGPSettings.isNeedDownload = bool.Parse(BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_IS_NEED_DOWNLOAD, UGPSettings.isNeedDownload.ToString()));
            UGPSettings.downloadUrl = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_DOWNLOAD_URL, UGPSettings.downloadUrl);
            UGPSettings.helperForce = bool.Parse(BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_HELPER_FORCE, UGPSettings.helperForce.ToString()));
            UGPSettings.directDown = bool.Parse(BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_DIRECT_DOWN, UGPSettings.directDown.ToString()));
            UGPSettings.downloadDesc = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_DOWNLOAD_DESC, UGPSettings.downloadDesc);
            // Worked case: if the reply gives maintain as "1", this line throws, checkUrl through
            // downloadDesc already hold the new values, and notice, the URIs and all player fields
            // keep their old ones.
            UGPSettings.maintain = bool.Parse(BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_MAINTAIN, UGPSettings.maintain.ToString()));
            UGPSettings.notice = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_NOTICE, UGPSettings.notice);
            UGPSettings.dataFormat = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_DATA_FORMAT, UGPSettings.dataFormat);
            UGPSettings.clientVersionStatus = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_CLIENT_VERSION_STATUS, UGPSettings.clientVersionStatus);
            UGPSettings.shareTip = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_SHARE_TIP, UGPSettings.shareTip);
            UGPSettings.loginUri = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_LOGIN_URI, UGPSettings.loginUri);
            UGPSettings.tradeUri = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_TRADE_URI, UGPSettings.tradeUri);
            UGPSettings.priceUri = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_PRICE_URI, UGPSettings.priceUri);
            UGPSettings.policyUri = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_POLICY_URI, UGPSettings.policyUri);
            UGPSettings.agreementUri = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_AGREEMENT_URI, UGPSettings.agreementUri);
            UGPSettings.portalUrl = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_PORTAL_URL, UGPSettings.portalUrl);
            UGPSettings.vendorType = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.PROFILE_KEY_VENDOR_TYPE, UGPSettings.vendorType);

            // Only the passport, uid, token, isNew and account fields are taken from the reply;
            // Type, Nickname, server, role and purchase fields keep whatever the caller set.
            currentPlayer.Passport = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.LOGIN_KEY_PASSPORT, currentPlayer.Passport);
            currentPlayer.Uid = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.LOGIN_KEY_UID, currentPlayer.Uid);
            currentPlayer.Token = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.LOGIN_KEY_TOKEN, currentPlayer.Token);
            currentPlayer.IsNew = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.LOGIN_KEY_IS_NEW, currentPlayer.IsNew);
            currentPlayer.Account = BELVETRAFormatUtils.OptString(body, BELVETRAConsts.LOGIN_KEY_ACCOUNT, currentPlayer.Account);
        }
    }

}
