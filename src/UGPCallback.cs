using System;
using System.Collections.Generic;

using UnityEngine;

using BELVETRA.Module;

namespace BELVETRA
{
    // sdk 初始化回调
    public delegate void OnSdkInitCallback(BELVETRAConsts.State state, string message);

    // Sdk get player info callback
    public delegate void OnSdkGetPlayerInfoCallback(BELVETRAConsts.State state, string playerInfo);

    // sdk bind callback
    public delegate void OnSdkBindCallback(BELVETRAConsts.State state, string accountType, string nickname);

    // sdk custom service callback
    public delegate void OnSdkCustomerServiceCallback(BELVETRAConsts.State state);

    // sdk float enable callback
    public delegate void OnSdkFloateEnableCallback(BELVETRAConsts.State state, bool isShow);

    // sdk 登陆回调
    public delegate void OnSdkLoginCallback(BELVETRAConsts.State state, string token, string uid, string accountType, string nickname);

    // sdk 登出回调
    public delegate void OnSdkLogoutCallback(BELVETRAConsts.State state);

    // sdk 支付回调
    public delegate void OnSdkPurchaseCallback(BELVETRAConsts.State state);

    // sdk 显示广告回调
    public delegate void OnSdkShowAdCallback(BELVETRAConsts.State state, string message);

    // sdk 切换账号回调
    public delegate void OnSdkSwitchCallback(BELVETRAConsts.State state);

    // sdk 用户中心回调
    public delegate void OnSdkUserCenterCallback(BELVETRAConsts.State state);

    // client 登陆区服回调
    public delegate void OnClientLoginServerCallback(BELVETRAConsts.State state, Int32 code, string message, string data);

    // client 支付获取渠道回调
    public delegate void OnClientPayBuildChannelCallback(BELVETRAConsts.State state, List<PelrilioPurchaseProduct> commonPurchaseProductList, List<PelrilioPurchaseProduct> directPurchaseProductList);

    // client 支付交易回调
    public delegate void OnClientPayTradeCallback(BELVETRAConsts.State state, string data);

    // 初始化回调
    public delegate void OnClientInitCallback(BELVETRAConsts.State state, string message);
}
