/*
 * Each test builds a request and one or more answers for one job, sets chosen field values, passes
 * each through RoundTrip, and compares the loaded copy with what was set. RoundTrip is the shared
 * path: Save into bytes, check the leading ID and total length, Load into a fresh instance of the
 * same class, then check that every byte was read. The values include negative numbers, non-ASCII
 * text, nested messages, lists and maps, so sign handling, UTF-8 byte counts and element order are
 * all exercised. AllMessagesTests reuses RoundTrip for every message class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using norveto;
using Xunit;

// One test a job: a client saves the request for the server and loads the server's answer.
public class JobTests
{
    /// <summary>
    /// Returns a copy loaded from sent's own bytes, asserting on the way that the image starts with
    /// the ID, matches GetLength and is read to the end. A field read or written with the wrong
    /// width shows up as a length or position mismatch, even when the loaded values happen to look
    /// right.
    /// </summary>
    internal static T RoundTrip<T>(T sent) where T : XDR.IMessage
    {
        // Save is passed as the write action, and Bytes collects everything it wrote.
        byte[] bytes = WireFormatTests.Bytes(sent.Save);
        // The first four bytes hold the ID, high byte first. BitConverter reads them in machine
        // order and NetworkToHostOrder swaps them back, so bytes 00 00 00 05 give 5 on a
        // little-endian machine.
        Assert.Equal(sent.GetID(), IPAddress.NetworkToHostOrder(BitConverter.ToInt32(bytes, 0)));
        // GetLength counts the whole image, ID included, so a length method that skips a field or
        // counts string characters instead of bytes fails here.
        Assert.Equal(sent.GetLength(), bytes.Length);
        var stream = new MemoryStream(bytes);
        // The runtime type is created rather than T, because AllMessagesTests passes the abstract
        // IMessage as T, and an abstract type cannot be created.
        var read = (T)Activator.CreateInstance(sent.GetType());
        read.Load(new BinaryReader(stream));
        // Load must stop exactly at the end; if it reads fewer bytes than Save wrote, Position
        // falls short of the length.
        Assert.Equal(bytes.Length, stream.Position);
        return read;
    }

    /// <summary>
    /// Builds a nested profile whose nickname comes from the number, so Profile(3) has nickname
    /// nick3; later assertions check that name without keeping the object.
    /// </summary>
    private static Profile Profile(long memberNo) => new Profile { memberNo = memberNo, nickname = "nick" + memberNo };

    [Fact]
    public void LoginAndSession()
    {
        // The initializer sets the top-level strings; the nested header, commonData and oAuthData
        // are then set through the objects the message already holds.
        var req = new ReqLoginByOAuth { oAuthProvider = "LINE", endpoint = "ep" };
        req.header.gameNo = 10001;
        req.commonData.machineID = "device-1";
        req.oAuthData.token = "tok";
        req.oAuthData.tokenExpireTime = 3600;
        // Two entries per map make the count and each key-value pair visible after loading, and
        // Assert.Equal compares the dictionaries by content.
        req.biData = new Dictionary<string, string> { { "a", "1" }, { "b", "2" } };
        req.extraData = new Dictionary<string, string> { { "c", "3" }, { "d", "4" } };
        var r = RoundTrip(req);
        // 3600L makes the expected element type long, matching tokenExpireTime, because tuples
        // with different element types do not compare equal.
        Assert.Equal((10001, "device-1", "tok", 3600L, "LINE", "ep"),
            (r.header.gameNo, r.commonData.machineID, r.oAuthData.token, r.oAuthData.tokenExpireTime, r.oAuthProvider, r.endpoint));
        Assert.Equal(req.biData, r.biData);
        Assert.Equal(req.extraData, r.extraData);

        // The collection initializer adds to the list the message creates itself; -2 checks that a
        // signed byte keeps its sign.
        var ans = new AnsLoginByOAuth { nextAutoLoginTicketID = 77, firstLogin = true, nextAutoLoginTicket = { 1, -2 } };
        ans.memberData.memberNo = 123;
        // Japanese characters take three UTF-8 bytes each, so the byte count differs from the
        // string length.
        ans.memberData.oAuthUserNickName = "ユーザー";
        ans.encryptData.sessionID = 456;
        var a = RoundTrip(ans);
        Assert.Equal((123L, "ユーザー", 456L, 77L, true),
            (a.memberData.memberNo, a.memberData.oAuthUserNickName, a.encryptData.sessionID, a.nextAutoLoginTicketID, a.firstLogin));
        Assert.Equal(new List<sbyte> { 1, -2 }, a.nextAutoLoginTicket);
    }

    [Fact]
    public void ProfilesAndPresence()
    {
        // memberNoList = { 2, 3 } adds to the existing list rather than replacing it.
        var r = RoundTrip(new ReqGetProfileList { requesterMemberNo = 1, memberNoList = { 2, 3 } });
        Assert.Equal(1, r.requesterMemberNo);
        Assert.Equal(new List<long> { 2, 3 }, r.memberNoList);

        var ans = new AnsGetProfileList { memberNoList = { 2, 3 } };
        // Map values are nested messages: the first sets more fields and uses Korean text, while
        // the second comes from the Profile helper.
        ans.profileMap.Add(2, new Profile { memberNo = 2, nickname = "두", recentlyPlayedGameNo = 9, exposeOnline = true });
        ans.profileMap.Add(3, Profile(3));
        var a = RoundTrip(ans);
        Assert.Equal(new List<long> { 2, 3 }, a.memberNoList);
        // Lookup by key finds the entries because Load rebuilt the map with the same long keys.
        Assert.Equal((2L, "두", 9, true), (a.profileMap[2].memberNo, a.profileMap[2].nickname, a.profileMap[2].recentlyPlayedGameNo, a.profileMap[2].exposeOnline));
        Assert.Equal("nick3", a.profileMap[3].nickname);

        var presence = new AnsGetPresenceDataList { memberNoList = { 4, 5 } };
        presence.presenceDataMap.Add(4, new PresenceData { memberNo = 4, currentGameNo = 10, extraDisplay = "online" });
        // Only memberNo and extraLogic are set; the other fields go out with whatever the class
        // starts them at.
        presence.presenceDataMap.Add(5, new PresenceData { memberNo = 5, extraLogic = "away" });
        var p = RoundTrip(presence);
        Assert.Equal((4L, 10, "online"), (p.presenceDataMap[4].memberNo, p.presenceDataMap[4].currentGameNo, p.presenceDataMap[4].extraDisplay));
        Assert.Equal("away", p.presenceDataMap[5].extraLogic);
    }

    [Fact]
    public void RelationsAndMates()
    {
        // In this message memberNo and gameNo are strings, not numbers.
        var r = RoundTrip(new ReqAmigoProposeMates { memberNo = "m1", gameNo = "g1", opponents = { "o1", "o2" } });
        Assert.Equal(("m1", "g1"), (r.memberNo, r.gameNo));
        Assert.Equal(new List<string> { "o1", "o2" }, r.opponents);

        var ans = new AnsAmigoProposeMates { returnMessage = "ok" };
        ans.opponentsList.Add(new RelationResult { memberId = "m1", opponent = "o1", result = "SENT" });
        ans.opponentsList.Add(new RelationResult { memberId = "m1", opponent = "o2", result = "FAIL" });
        // Element order survives, so index 0 and index 1 come back in the order they were added.
        var a = RoundTrip(ans);
        Assert.Equal(("m1", "o1", "SENT"), (a.opponentsList[0].memberId, a.opponentsList[0].opponent, a.opponentsList[0].result));
        Assert.Equal(("o2", "FAIL", "ok"), (a.opponentsList[1].opponent, a.opponentsList[1].result, a.returnMessage));

        var both = new AnsGetBothRelationList { targetMemberNoList = { 7, 8 } };
        // Both maps share keys but hold different signed values, -1 included, so swapping the two
        // maps or losing a sign would show.
        both.forwardRelationTypeMap = new Dictionary<long, sbyte> { { 7, 1 }, { 8, 2 } };
        both.backwardRelationTypeMap = new Dictionary<long, sbyte> { { 7, 3 }, { 8, -1 } };
        var b = RoundTrip(both);
        Assert.Equal(both.targetMemberNoList, b.targetMemberNoList);
        Assert.Equal(both.forwardRelationTypeMap, b.forwardRelationTypeMap);
        Assert.Equal(both.backwardRelationTypeMap, b.backwardRelationTypeMap);
    }

    [Fact]
    public void GameMail()
    {
        // content holds Korean text, and 1L matches the long type of senderMemberNo in the
        // compared tuple.
        var r = RoundTrip(new ReqSendGameMails { gameNo = 5, senderMemberNo = 1, receiverMemberNoList = { 2, 3 }, contentType = 1, content = "안녕" });
        Assert.Equal((5, 1L, 1, "안녕"), (r.gameNo, r.senderMemberNo, r.contentType, r.content));
        Assert.Equal(new List<long> { 2, 3 }, r.receiverMemberNoList);

        var ans = new AnsGetReceivedGameMails6 { totalCount = 2 };
        ans.mailList.Add(new Mail2 { mailNo = 10, sender = Profile(1), receiver = Profile(2), content = "hi", sentTimestamp = "t1" });
        // The second mail leaves sentTimestamp unset, so an unset string is saved next to a set
        // one in the same list.
        ans.mailList.Add(new Mail2 { mailNo = 11, sender = Profile(3), receiver = Profile(2), content = "yo" });
        var a = RoundTrip(ans);
        Assert.Equal(2, a.totalCount);
        Assert.Equal((10L, 1L, "nick2", "hi", "t1"), (a.mailList[0].mailNo, a.mailList[0].sender.memberNo, a.mailList[0].receiver.nickname, a.mailList[0].content, a.mailList[0].sentTimestamp));
        Assert.Equal((11L, "nick3", "yo"), (a.mailList[1].mailNo, a.mailList[1].sender.nickname, a.mailList[1].content));
    }

    [Fact]
    public void RankingAndAchievements()
    {
        // rankingKey is a nested message and is set field by field after construction.
        var req = new ReqGetRankingListByMemberNoList { targetMemberNo = 1, memberNoList = { 2, 3 }, gameNo = 5, past = true, count = 20 };
        req.rankingKey.rankingFactor = 4;
        req.rankingKey.rankingPeriod = 2;
        var r = RoundTrip(req);
        // (sbyte)2 matches the signed-byte rankingPeriod, so both tuples have the same type and
        // can compare equal.
        Assert.Equal((1L, 5, 4, (sbyte)2, true, 20), (r.targetMemberNo, r.gameNo, r.rankingKey.rankingFactor, r.rankingKey.rankingPeriod, r.past, r.count));
        Assert.Equal(new List<long> { 2, 3 }, r.memberNoList);

        var ans = new AnsGetRankingListByMemberNoList { gameNo = 5 };
        // Scores ending in .5, .25 and .75 are exact in binary floating point, so exact equality
        // holds after the round trip.
        ans.targetMemberRanking = new RankingItem { profile = Profile(1), rankingGrade = 3, rankingScore = 1234.5 };
        // A rankChanged of -1 checks that a negative int survives inside a list element.
        ans.rankingList.Add(new RankingItem { profile = Profile(2), rankingGrade = 1, rankingScore = 9999.25, rankChanged = -1 });
        ans.rankingList.Add(new RankingItem { profile = Profile(3), rankingGrade = 2, rankingScore = 5000.75 });
        var a = RoundTrip(ans);
        Assert.Equal((1L, 3, 1234.5), (a.targetMemberRanking.profile.memberNo, a.targetMemberRanking.rankingGrade, a.targetMemberRanking.rankingScore));
        Assert.Equal((2L, 1, 9999.25, -1), (a.rankingList[0].profile.memberNo, a.rankingList[0].rankingGrade, a.rankingList[0].rankingScore, a.rankingList[0].rankChanged));
        Assert.Equal(("nick3", 5000.75), (a.rankingList[1].profile.nickname, a.rankingList[1].rankingScore));

        var achieved = new AnsGetAchievedList { achieveIdList = { "first", "tenth" } };
        // A false value is included so that a bool map is checked for both values.
        achieved.achievedMap = new Dictionary<string, bool> { { "first", true }, { "tenth", false } };
        var ach = RoundTrip(achieved);
        Assert.Equal(achieved.achieveIdList, ach.achieveIdList);
        Assert.Equal(achieved.achievedMap, ach.achievedMap);
    }

    [Fact]
    public void PaymentAndCoins()
    {
        var req = new ReqPreparePayment { receiverMemberNo = 2, marketCode = "GG", isPurchaseLimit = true };
        // commonData is replaced with a new object here rather than filled in place.
        req.commonData = new PaymentReqCommonData { txId = 99, memberNo = 1, storeId = "store", gameNo = 5, productId = "gem100" };
        var r = RoundTrip(req);
        Assert.Equal((99L, 1L, "store", 5, "gem100"), (r.commonData.txId, r.commonData.memberNo, r.commonData.storeId, r.commonData.gameNo, r.commonData.productId));
        Assert.Equal((2L, "GG", true), (r.receiverMemberNo, r.marketCode, r.isPurchaseLimit));

        var ans = new AnsPreparePayment();
        ans.paymentResult = new PaymentResult { paymentStatus = "READY", txId = 99, productId = "gem100", returnUrl = "url" };
        var a = RoundTrip(ans);
        Assert.Equal(("READY", 99L, "gem100", "url"), (a.paymentResult.paymentStatus, a.paymentResult.txId, a.paymentResult.productId, a.paymentResult.returnUrl));

        var history = new AnsGetAddCoinHistory { totalCoinBalance = 300 };
        // The second entry leaves memo unset, and both entries nest separate profile messages.
        history.historyList.Add(new AddCoinHistory { seq = 1, targetMember = Profile(1), sender = Profile(2), amount = 100, memo = "gift" });
        history.historyList.Add(new AddCoinHistory { seq = 2, targetMember = Profile(1), sender = Profile(3), amount = 200 });
        var h = RoundTrip(history);
        Assert.Equal(300, h.totalCoinBalance);
        Assert.Equal((1L, 1L, 2L, 100L, "gift"), (h.historyList[0].seq, h.historyList[0].targetMember.memberNo, h.historyList[0].sender.memberNo, h.historyList[0].amount, h.historyList[0].memo));
        Assert.Equal((2L, "nick3", 200L), (h.historyList[1].seq, h.historyList[1].sender.nickname, h.historyList[1].amount));
    }

    [Fact]
    public void ItemDelivery()
    {
        // Four parallel lists are filled in matching order, and each is compared element by
        // element after loading.
        var req = new ReqDeliverItems { memberNo = 1, gameNo = 5, requestKey = "k",
            itemIds = { "sword", "shield" }, itemNames = { "검", "방패" }, quantities = { 1, 2 }, duplicateUseCodes = { "N", "Y" } };
        var r = RoundTrip(req);
        Assert.Equal((1L, 5, "k"), (r.memberNo, r.gameNo, r.requestKey));
        Assert.Equal(req.itemIds, r.itemIds);
        Assert.Equal(req.itemNames, r.itemNames);
        Assert.Equal(req.quantities, r.quantities);
        Assert.Equal(req.duplicateUseCodes, r.duplicateUseCodes);

        var ans = new AnsRequestItemDelivery2();
        // The answer holds one nested response that itself carries six lists.
        ans.deliveryResponse = new DeliveryResponse2 { deliveryTxId = 42, memberNo = 1, deliveryStatus = "DONE",
            itemDeliverySequences = { 7, 8 }, itemIds = { "sword", "shield" }, itemQuantities = { 1, 2 },
            itemGiveReasonCodes = { "EVT", "BUY" }, itemGiveReasonKeys = { "e1", "b1" }, itemGiveInfos = { "i1", "i2" } };
        // Takes the nested response straight from the loaded answer.
        var d = RoundTrip(ans).deliveryResponse;
        Assert.Equal((42L, 1L, "DONE"), (d.deliveryTxId, d.memberNo, d.deliveryStatus));
        Assert.Equal(ans.deliveryResponse.itemDeliverySequences, d.itemDeliverySequences);
        Assert.Equal(ans.deliveryResponse.itemIds, d.itemIds);
        Assert.Equal(ans.deliveryResponse.itemQuantities, d.itemQuantities);
        Assert.Equal(ans.deliveryResponse.itemGiveReasonCodes, d.itemGiveReasonCodes);
        Assert.Equal(ans.deliveryResponse.itemGiveReasonKeys, d.itemGiveReasonKeys);
        Assert.Equal(ans.deliveryResponse.itemGiveInfos, d.itemGiveInfos);
    }

    [Fact]
    public void Push()
    {
        // Here memberNoList holds strings, and param is a string-to-string map.
        var req = new ReqSendGroupPushMsg { gameNo = 5, osNo = 1, pushMessage = "come back", memberNoList = { "1", "2" } };
        req.param = new Dictionary<string, string> { { "badge", "1" }, { "sound", "default" } };
        var r = RoundTrip(req);
        Assert.Equal((5, 1, "come back"), (r.gameNo, r.osNo, r.pushMessage));
        Assert.Equal(req.memberNoList, r.memberNoList);
        Assert.Equal(req.param, r.param);

        // A message with a single int field must still round-trip with the correct ID and length.
        Assert.Equal(30, RoundTrip(new AnsRegisterHspConnector { registerPeriod = 30 }).registerPeriod);
    }

    [Fact]
    public void Promotion()
    {
        var r = RoundTrip(new ReqCheckPromotion2 { memberNo = 1, gameNo = 5, gameVersion = "1.2", deviceInfo = 2, deviceId = "dev" });
        Assert.Equal((1L, 5, "1.2", 2, "dev"), (r.memberNo, r.gameNo, r.gameVersion, r.deviceInfo, r.deviceId));

        var ans = new AnsCheckPromotion2 { result = 1, rewardCheck = true, promoCheck = true };
        // The type is qualified with norveto because, inside this class, the bare name Promotion
        // refers to the test method of that name.
        ans.promoInfo = new norveto.Promotion { promotionId = 3, name = "spring", promoGameNo = 6, rewardBeforePromotion = true };
        ans.rewardInfo = new norveto.Promotion { promotionId = 4, rewardCode = "GEM", rewardValue = 50 };
        var a = RoundTrip(ans);
        Assert.Equal((1, true, true), (a.result, a.rewardCheck, a.promoCheck));
        Assert.Equal((3, "spring", 6, true), (a.promoInfo.promotionId, a.promoInfo.name, a.promoInfo.promoGameNo, a.promoInfo.rewardBeforePromotion));
        Assert.Equal((4, "GEM", 50), (a.rewardInfo.promotionId, a.rewardInfo.rewardCode, a.rewardInfo.rewardValue));
    }

    [Fact]
    public void GameAndServiceInfo()
    {
        var r = RoundTrip(new ReqGetReleasedGameClientByGameNo { osNo = 1, gameNoList = { 5, 6 } });
        Assert.Equal(1, r.osNo);
        Assert.Equal(new List<int> { 5, 6 }, r.gameNoList);

        var ans = new AnsGetReleasedGameClientByGameNo { gameNoList = { 5, 6 } };
        // Each map value nests a GameInfo inside a GameClient, two levels below the answer; the
        // second leaves adminMemberNo unset.
        ans.gameClientMap.Add(5, new GameClient { osNo = 1, bundleId = "com.a", info = new GameInfo { gameNo = 5, gameName = "A", adminMemberNo = 9 } });
        ans.gameClientMap.Add(6, new GameClient { osNo = 1, bundleId = "com.b", info = new GameInfo { gameNo = 6, gameName = "B" } });
        var a = RoundTrip(ans);
        Assert.Equal(new List<int> { 5, 6 }, a.gameNoList);
        Assert.Equal((1, "com.a", 5, "A", 9L), (a.gameClientMap[5].osNo, a.gameClientMap[5].bundleId, a.gameClientMap[5].info.gameNo, a.gameClientMap[5].info.gameName, a.gameClientMap[5].info.adminMemberNo));
        Assert.Equal(("com.b", 6, "B"), (a.gameClientMap[6].bundleId, a.gameClientMap[6].info.gameNo, a.gameClientMap[6].info.gameName));
    }

    [Fact]
    public void LineAndInvitations()
    {
        var req = new ReqRegisterLineTimelineActivity { targetMemberNo = 1, templateId = 2, title = "t", thumbnailWidth = 64, objId = { 3, 4 } };
        // dynamicObj is replaced by a new map with two entries.
        req.dynamicObj = new Dictionary<string, string> { { "score", "100" }, { "stage", "5" } };
        var r = RoundTrip(req);
        Assert.Equal((1L, 2L, "t", 64), (r.targetMemberNo, r.templateId, r.title, r.thumbnailWidth));
        Assert.Equal(req.objId, r.objId);
        Assert.Equal(req.dynamicObj, r.dynamicObj);

        var ans = new AnsSendRecommendSms();
        // Setting fields on the answer's header checks that the header round-trips; -1 checks a
        // negative status.
        ans.header.status = -1;
        ans.header.transactionId = 12345;
        var a = RoundTrip(ans);
        Assert.Equal((-1, 12345L), (a.header.status, a.header.transactionId));
    }
}
