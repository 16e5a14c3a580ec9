/*
 * Starts a host that runs three phone Java applications. Main builds three AppInfo descriptors and
 * fills shared defaults in one loop. It then overrides the font tables, native-method registrars
 * and draw flags for particular slots, and hands everything to AppBase.Run inside a using block,
 * so the host is disposed once Run returns. The registrars for slots 1 and 2 add Method subclasses
 * to the VM's native table, keyed by Java method signature. Those subclasses pop their arguments
 * off the VM data stack in reverse push order, then work directly on numbered fields of Java
 * objects and classes, rebuilding string arrays by looking up each string's hash. HTTP posts are
 * answered locally by a handler that ignores the request and returns a one-byte body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JavaCore;
using iGraphics;

namespace iAppli {
/// <summary>
/// Entry point only: all configuration happens in Main. The nested Method subclasses are private,
/// so they are created only by the two registrar methods below and reach the VM only through the
/// dictionaries those registrars fill.
/// </summary>
public class AppMain {
  /// <summary>
  /// Length of the infos array and the bound of the defaults loop. The per-slot assignments after
  /// the loop write indices 0, 1 and 2 directly, so a value below 3 would throw
  /// IndexOutOfRangeException there, and a larger value would leave extra slots with nothing but
  /// the defaults.
  /// </summary>
  public const int AppNum = 3;
  /// <summary>
  /// args is never read; everything the host receives is built in this method.
  /// </summary>
  public static void Main (string[] args) {
    // The using block disposes Base when Run returns or throws, so nothing may use the host after
    // the closing brace. All setup below has to finish before the Run call at the end of the
    // block.
    using (AppBase Base = new AppBase ()) {

      // Registers a pair of strings for each script type with the font system; both calls use the
      // same closing string and differ only in the opening one. They run before Base.Run, so both
      // pairs are set before any application is started.
      Font.SetScriptString (Font.TScriptType.UiPana, "$x<", ">");
      Font.SetScriptString (Font.TScriptType.UIFontPanasonic, "$w<", ">");

      String jaAppName;
      String enAppName;
      // Exact, case-sensitive string comparison: only the value "ja-JP" selects the first pair of
      // names. Any other tag, including a bare "ja" or another Japanese variant, takes the else
      // branch.
      if (Sce.PlayStation.Core.Environment.SystemParameters.Language == "ja-JP") {
        // Both name variables are assigned on each branch, which C#'s definite-assignment rule
        // requires before they are passed to Run.
        jaAppName = @"ジー・モード";
        enAppName = @"バーガータイム";
      } else {
        // The fallback branch also covers every non-Japanese system language, not just English.
        jaAppName = @"Bradalio";
        enAppName = @"Burger Time";
      }
      // The array starts with null elements, so the loop must construct each AppInfo before any of
      // its fields are set.
      AppInfo[] infos = new AppInfo[AppNum];

      // Shared defaults, identical for every slot. Values that differ per slot are assigned after
      // this loop; moved inside or above it, they would be overwritten by these defaults.
      for (int i = 0; i < AppNum; ++i) {
        // A new descriptor per slot, so the per-slot overrides after the loop change one slot
        // without touching the others.
        infos [i] = new AppInfo();
        infos [i].Device = JavaCore.Platform.TDevice.DoCoMo_900i;
        // Both token fields are left null for every slot; nothing after the loop sets them.
        infos [i].ApplicationTokn = null;
        infos [i].ScoreboardTokns = null;
        // Two-element placeholders. Slot 0 later replaces both DefinedFontTexts and
        // DefinedFontChars, while slots 1 and 2 replace only DefinedFontChars. Slots 1 and 2
        // therefore keep this two-string texts array.
        infos [i].DefinedFontTexts = new string[] { "", "" };
        infos [i].DefinedFontChars = new char[] { ' ', ' ' };
        // Starts false for every slot; after the loop it is switched to true for slots 1 and 2, so
        // only slot 0 keeps false.
        infos [i].DrawSkip = false;
        // Every object assigned in this loop, including the VmConfig, the graphics Config, the
        // KeyInput array and the analog table, is constructed inside the loop body. Each slot
        // therefore gets its own instances, although their values are equal.
        infos [i].AnalogKeyLeftPulsUse = true;
        // 【VM config】
        infos [i].VmConfig = new VM.Config (
        256,
        2048,
        64
        );
        // 【GPU config】
        infos [i].GraphicsConfig = new Config (
        1024 * 16,
        2048,
        2048,
        2048,
        3,
        2048, 2048,
        0.1f, 0,
        false,
        0, 0, 0,
        0.4f
        );
        // 【키 에뮬레이션】
        infos [i].DirKeysToTenKeys = false;
        // Each KeyInput pairs a gamepad button with a numeric key code. The codes are not unique:
        // Start and Square both give 21, and Select and Triangle both give 22, so either button of
        // such a pair yields the same code. Cross gives 0.
        infos [i].OnScreenCtrlKeys = new KeyInput [] {
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Left, 16),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Up, 17),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Right, 18),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Down, 19),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Start, 21),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Select, 22),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Circle, 20),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Triangle, 22),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.L, 24),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Cross, 0),
        new KeyInput (Sce.PlayStation.Core.Input.GamePadButtons.Square, 21),
        };
        // No registrar by default; slot 0 keeps null, and slots 1 and 2 get one after the loop.
        infos [i].MethodCb = null;
        // A method group conversion: the host receives DefinedApplicationHttpPaths itself. When
        // that method is invoked, it returns the handler that answers posts.
        infos [i].HttpCb = DefinedApplicationHttpPaths;
        // Sixteen entries written as four rows of four. The nonzero values reuse key codes that
        // OnScreenCtrlKeys gives to the direction buttons: index 1 holds 17 (Up's code), index 3
        // holds 16 (Left), index 4 holds 18 (Right) and index 6 holds 19 (Down). Every other index
        // is 0.
        infos [i].AnalogKey = new int[] {
           0,   17,    0, 16,
          18,    0, 19,  0,
           0,    0,  0,  0,
           0,    0,  0,  0,
        };
        // Set to true for every slot; no per-slot assignment after the loop changes it.
        infos [i].PowNoUse = true;
      }
      // Slot 0's text table alternates a text entry with an empty entry, so every text sits at an
      // even index with a blank right after it. Inserting or removing a single entry without its
      // partner shifts every later text onto an odd index. The final four entries are one text
      // with its blank, followed by two blanks.
      infos[0].DefinedFontTexts = new string[] {
        @"準備中...",
        @"",
        @"(C)Bradalio",
        @"",
        @"■操作",
        @"",
        @"■ゲームの進め方1",
        @"",
        @"■ゲームの進め方2",
        @"",
        @"■ゲームの進め方3",
        @"",
        @"■得点1",
        @"",
        @"■得点2",
        @"",
        @"■得点3",
        @"",
        @"■データ保存上の注意",
        @"",
        @"■プレイのコツ",
        @"",
        @"決定(5)キー",
        @"",
        @"→コショウを使う",
        @"",
        @"上(2)下(8)左(4)右(6)キー",
        @"",
        @"→移動する",
        @"",
        @"ソフトキー左(1キー)",
        @"",
        @"→設定および一時停止",
        @"",
        @"敵キャラクターに触れない",
        @"",
        @"様に具材を落し、ハンバー",
        @"",
        @"ガーを完成させましょう。",
        @"",
        @"画面内で全て完成させると",
        @"",
        @"ステージクリアです。",
        @"",
        @"落下させた具材で敵を挟み",
        @"",
        @"込めば、敵を倒す事が出来",
        @"",
        @"ます。また、コショウを使",
        @"",
        @"うと敵を一時的に止める事",
        @"",
        @"が出来ます。敵を具材ごと",
        @"",
        @"落下させる事も可能です。",
        @"",
        @"ゲーム中で新しいハンバー",
        @"",
        @"ガーを完成させるたびに、",
        @"",
        @"メニューリストに登録され",
        @"",
        @"ていきます。リストが全て",
        @"",
        @"埋まればメニューが完成し",
        @"",
        @"ます。ゲームクリア以外の",
        @"",
        @"もう一つの目標にしてくだ",
        @"",
        @"さい。",
        @"",
        @"ます。",
        @"",
        @"具材を1個落下させる毎に",
        @"",
        @"50ptsです。敵は倒せば",
        @"",
        @"・タマゴ　　=300pts",
        @"",
        @"・ピクルス　=200pts",
        @"",
        @"・ウィンナー=100pts",
        @"",
        @"になります。また、具材ご",
        @"",
        @"と落下させても得点が入り",
        @"",
        @"具材を4個落下させる毎に",
        @"",
        @"1個ボーナスが出現します。",
        @"",
        @"・ソフトクリーム=500pts",
        @"",
        @"・コーヒー　　　=1000pts",
        @"",
        @"・フライドポテト=1500pts",
        @"",
        @"です。時間が経つと消えて",
        @"",
        @"しまうので注意しましょう。",
        @"",
        @"8000ptsを更新する毎に、",
        @"",
        @"プレイヤーキャラクターが",
        @"",
        @"ボーナスで追加されます。",
        @"",
        @"オールクリア時にはキャラ",
        @"",
        @"クターの残り数毎に10000p",
        @"",
        @"tsのボーナスが入ります。",
        @"",
        @"キャラクターを失う毎に",
        @"",
        @"コショウ1個追加されます。",
        @"",
        @"このゲームはステージクリ",
        @"",
        @"アする毎に自動でプレイデ",
        @"",
        @"ータをセーブします。プレ",
        @"",
        @"イ中にバッテリーを抜いた",
        @"",
        @"りすると、データが破損す",
        @"",
        @"る事があります。注意して",
        @"",
        @"ください。",
        @"",
        @"敵の動きはプレイヤーの動",
        @"",
        @"きを見て判断しています。",
        @"",
        @"階段をうまく使ってフェイ",
        @"",
        @"ントをかけたり、コショウ",
        @"",
        @"をうまく使って難局を切り",
        @"",
        @"抜けましょう。",
        @"",
        @"大人気の",
        @"",
        @"「テトリス(R)」",
        @"",
        @"今なら",
        @"",
        @"３日間無料",
        @"",
        @"で遊び放題！！",
        @"",
        @"「テトリス＆Getプチアプリ」へ",
        @"",
        @"今すぐ行こう！！",
        @"",
        @"が",
        @"",
        @"",
        @"",
      };
      // Slot 0's character table uses a pair layout: each character is followed by a space entry,
      // so the character of pair p sits at index 2p. Its twelve pairs hold the ASCII digits 0
      // through 9, a full-width percent sign and a space.
      infos[0].DefinedFontChars = new Char[] {
        '0', ' ',
        '1', ' ',
        '2', ' ',
        '3', ' ',
        '4', ' ',
        '5', ' ',
        '6', ' ',
        '7', ' ',
        '8', ' ',
        '9', ' ',
        '％', ' ',
        ' ', ' ',
      };
      // Slot 1's character table uses the same character-then-space pair layout, starting with a
      // space pair. It mixes full-width kana and kanji, half-width katakana, and ASCII letters,
      // digits and punctuation, in no sorted order.
      infos[1].DefinedFontChars = new Char[] {
        ' ', ' ',
        'ラ', ' ',
        'イ', ' ',
        'オ', ' ',
        'ン', ' ',
        'ワ', ' ',
        'カ', ' ',
        'ニ', ' ',
        '馬', ' ',
        '花', ' ',
        '猫', ' ',
        '牛', ' ',
        '傘', ' ',
        'り', ' ',
        'す', ' ',
        '雪', ' ',
        'だ', ' ',
        'る', ' ',
        'ま', ' ',
        'ル', ' ',
        'ガ', ' ',
        'モ', ' ',
        'か', ' ',
        'ば', ' ',
        'ん', ' ',
        'ﾏ', ' ',
        'ｯ', ' ',
        'ｼ', ' ',
        'ｭ', ' ',
        'ﾙ', ' ',
        'ｰ', ' ',
        'ﾑ', ' ',
        '鶏', ' ',
        'ア', ' ',
        'シ', ' ',
        'ウ', ' ',
        'サ', ' ',
        'ギ', ' ',
        '鹿', ' ',
        'ケ', ' ',
        'ー', ' ',
        'キ', ' ',
        '犬', ' ',
        '白', ' ',
        '鳥', ' ',
        '狐', ' ',
        'ふ', ' ',
        'く', ' ',
        'ろ', ' ',
        'う', ' ',
        'ﾌ', ' ',
        'ﾞ', ' ',
        'ﾘ', ' ',
        'ｹ', ' ',
        'ｽ', ' ',
        'た', ' ',
        'つ', ' ',
        'む', ' ',
        'ブ', ' ',
        'ツ', ' ',
        'ク', ' ',
        'マ', ' ',
        'フ', ' ',
        'ィ', ' ',
        'ッ', ' ',
        'グ', ' ',
        '兎', ' ',
        'ｷ', ' ',
        'ｸ', ' ',
        'ﾀ', ' ',
        'ポ', ' ',
        'ス', ' ',
        'ｺ', ' ',
        'ｾ', ' ',
        'ﾝ', ' ',
        '恋', ' ',
        '人', ' ',
        'ﾒ', ' ',
        'ﾟ', ' ',
        'ャ', ' ',
        'プ', ' ',
        'チ', ' ',
        'ゴ', ' ',
        'ど', ' ',
        'ぐ', ' ',
        '子', ' ',
        '供', ' ',
        'と', ' ',
        '城', ' ',
        'ズ', ' ',
        'ト', ' ',
        'ネ', ' ',
        'ェ', ' ',
        'リ', ' ',
        'ハ', ' ',
        'ド', ' ',
        'バ', ' ',
        '音', ' ',
        '符', ' ',
        'メ', ' ',
        'ュ', ' ',
        'ピ', ' ',
        'ﾗ', ' ',
        'ﾄ', ' ',
        '蓄', ' ',
        '機', ' ',
        '乗', ' ',
        '読', ' ',
        '書', ' ',
        'ﾋ', ' ',
        'ﾔ', ' ',
        'ﾎ', ' ',
        'ロ', ' ',
        '電', ' ',
        '源', ' ',
        'ﾃ', ' ',
        'ﾚ', ' ',
        '家', ' ',
        '望', ' ',
        '遠', ' ',
        '鏡', ' ',
        '足', ' ',
        '跡', ' ',
        '潜', ' ',
        '水', ' ',
        '艦', ' ',
        'タ', ' ',
        '形', ' ',
        '劇', ' ',
        '父', ' ',
        '腕', ' ',
        '時', ' ',
        '計', ' ',
        '船', ' ',
        'き', ' ',
        'ご', ' ',
        'お', ' ',
        '鍛', ' ',
        '冶', ' ',
        '屋', ' ',
        '手', ' ',
        'の', ' ',
        'ひ', ' ',
        'ら', ' ',
        'ﾂ', ' ',
        'ﾉ', ' ',
        'ｵ', ' ',
        'ﾊ', ' ',
        '散', ' ',
        '歩', ' ',
        'パ', ' ',
        '小', ' ',
        '車', ' ',
        'ボ', ' ',
        'ｶ', ' ',
        'ｿ', ' ',
        'ぼ', ' ',
        'ち', ' ',
        'ゃ', ' ',
        '話', ' ',
        '眼', ' ',
        'ﾛ', ' ',
        'ミ', ' ',
        'テ', ' ',
        '楽', ' ',
        'ｮ', ' ',
        'ム', ' ',
        'し', ' ',
        '画', ' ',
        '風', ' ',
        '木', ' ',
        'ょ', ' ',
        'げ', ' ',
        'ね', ' ',
        'ず', ' ',
        'み', ' ',
        'コ', ' ',
        '鳩', ' ',
        '天', ' ',
        '秤', ' ',
        'い', ' ',
        '老', ' ',
        '夫', ' ',
        '婦', ' ',
        '金', ' ',
        '魚', ' ',
        '鉢', ' ',
        '裏', ' ',
        '庭', ' ',
        '釣', ' ',
        '少', ' ',
        '年', ' ',
        '女', ' ',
        'ｨ', ' ',
        'ｪ', ' ',
        'エ', ' ',
        '宇', ' ',
        '宙', ' ',
        'セ', ' ',
        '雄', ' ',
        'ペ', ' ',
        '飛', ' ',
        '行', ' ',
        '士', ' ',
        'ﾍ', ' ',
        'ｬ', ' ',
        '吹', ' ',
        'ﾜ', ' ',
        '大', ' ',
        '統', ' ',
        '領', ' ',
        'や', ' ',
        'デ', ' ',
        'レ', ' ',
        'ナ', ' ',
        '騎', ' ',
        '王', ' ',
        '様', ' ',
        'ｱ', ' ',
        'ビ', ' ',
        '教', ' ',
        '会', ' ',
        '懐', ' ',
        '中', ' ',
        '牡', ' ',
        '座', ' ',
        '亀', ' ',
        '農', ' ',
        '羊', ' ',
        '恐', ' ',
        '竜', ' ',
        '双', ' ',
        'さ', ' ',
        'そ', ' ',
        '射', ' ',
        'ぎ', ' ',
        '工', ' ',
        '場', ' ',
        '民', ' ',
        '虎', ' ',
        '盆', ' ',
        '栽', ' ',
        'ダ', ' ',
        '自', ' ',
        '転', ' ',
        '荷', ' ',
        '物', ' ',
        '運', ' ',
        'び', ' ',
        'ノ', ' ',
        '野', ' ',
        'ベ', ' ',
        '豚', ' ',
        '立', ' ',
        '3', ' ',
        'な', ' ',
        '闘', ' ',
        '嫁', ' ',
        '笛', ' ',
        '奏', ' ',
        '者', ' ',
        '看', ' ',
        '護', ' ',
        '婿', ' ',
        '寝', ' ',
        '室', ' ',
        'あ', ' ',
        '性', ' ',
        'ヒ', ' ',
        '目', ' ',
        '玉', ' ',
        '焼', ' ',
        '飲', ' ',
        '酒', ' ',
        'じ', ' ',
        '入', ' ',
        'れ', ' ',
        'ジ', ' ',
        '植', ' ',
        'ｲ', ' ',
        '瓶', ' ',
        '菜', ' ',
        '赤', ' ',
        'ヘ', ' ',
        '怪', ' ',
        '遊', ' ',
        '海', ' ',
        '上', ' ',
        '町', ' ',
        '靴', ' ',
        '月', ' ',
        'ゲ', ' ',
        '鷹', ' ',
        'ぶ', ' ',
        'わ', ' ',
        '糸', ' ',
        '体', ' ',
        '操', ' ',
        'ゾ', ' ',
        'よ', ' ',
        'こ', ' ',
        'は', ' ',
        '床', ' ',
        'ヨ', ' ',
        'え', ' ',
        '込', ' ',
        'ョ', ' ',
        'ﾐ', ' ',
        '太', ' ',
        '陽', ' ',
        '間', ' ',
        '蛇', ' ',
        '口', ' ',
        '凧', ' ',
        'て', ' ',
        '虫', ' ',
        '鉛', ' ',
        '筆', ' ',
        'に', ' ',
        '芋', ' ',
        '枝', ' ',
        '雨', ' ',
        '下', ' ',
        '掃', ' ',
        '除', ' ',
        '用', ' ',
        '具', ' ',
        'へ', ' ',
        '波', ' ',
        '―', ' ',
        'ザ', ' ',
        '登', ' ',
        '山', ' ',
        '演', ' ',
        '猿', ' ',
        '卓', ' ',
        '球', ' ',
        '砲', ' ',
        '丸', ' ',
        '投', ' ',
        '聖', ' ',
        '火', ' ',
        '建', ' ',
        '設', ' ',
        '携', ' ',
        '帯', ' ',
        'ぞ', ' ',
        '見', ' ',
        '皿', ' ',
        '回', ' ',
        '巣', ' ',
        '作', ' ',
        '滝', ' ',
        '衛', ' ',
        '星', ' ',
        '放', ' ',
        '送', ' ',
        '箱', ' ',
        '忍', ' ',
        '新', ' ',
        '聞', ' ',
        'ヤ', ' ',
        'も', ' ',
        '終', ' ',
        '了', ' ',
        '戻', ' ',
        'ﾆ', ' ',
        '仮', ' ',
        '置', ' ',
        '決', ' ',
        '定', ' ',
        '難', ' ',
        '易', ' ',
        '度', ' ',
        '進', ' ',
        'W', ' ',
        'E', ' ',
        'B', ' ',
        '総', ' ',
        '数', ' ',
        '正', ' ',
        '解', ' ',
        '率', ' ',
        '平', ' ',
        '均', ' ',
        '連', ' ',
        '続', ' ',
        '魔', ' ',
        '法', ' ',
        '最', ' ',
        '％', ' ',
        '秒', ' ',
        '？', ' ',
        '字', ' ',
        'を', ' ',
        '選', ' ',
        'で', ' ',
        '！', ' ',
        '結', ' ',
        '果', ' ',
        '隣', ' ',
        '０', ' ',
        'が', ' ',
        '日', ' ',
        '本', ' ',
        'め', ' ',
        '他', ' ',
        'べ', ' ',
        '国', ' ',
        '験', ' ',
        '版', ' ',
        'ざ', ' ',
        '、', ' ',
        'っ', ' ',
        '気', ' ',
        '持', ' ',
        '良', ' ',
        '超', ' ',
        'ぜ', ' ',
        '　', ' ',
        '試', ' ',
        '。', ' ',
        'O', ' ',
        'N', ' ',
        '当', ' ',
        '消', ' ',
        '断', ' ',
        '信', ' ',
        'ﾁ', ' ',
        '世', ' ',
        '界', ' ',
        'ﾓ', ' ',
        '全', ' ',
        '競', ' ',
        '合', ' ',
        'け', ' ',
        'ｻ', ' ',
        'ｳ', ' ',
        '変', ' ',
        '今', ' ',
        '記', ' ',
        '録', ' ',
        '確', ' ',
        '認', ' ',
        '面', ' ',
        '内', ' ',
        '容', ' ',
        '保', ' ',
        '存', ' ',
        '細', ' ',
        '知', ' ',
        '量', ' ',
        '調', ' ',
        '整', ' ',
        '移', ' ',
        '動', ' ',
        '速', ' ',
        '勝', ' ',
        '分', ' ',
        '外', ' ',
        '択', ' ',
        '削', ' ',
        '食', ' ',
        '景', ' ',
        '生', ' ',
        'Ｎ', ' ',
        'Ｇ', ' ',
        '〜', ' ',
        '憧', ' ',
        '直', ' ',
        '感', ' ',
        'Ｄ', ' ',
        'Ｘ', ' ',
        '1', ' ',
        '0', ' ',
        '×', ' ',
        '5', ' ',
        '2', ' ',
        '空', ' ',
        'ヌ', ' ',
        '叩', ' ',
        '池', ' ',
        'ぽ', ' ',
        '属', ' ',
        '東', ' ',
        '南', ' ',
        '近', ' ',
        '央', ' ',
        '北', ' ',
        '問', ' ',
        '題', ' ',
        '再', ' ',
        '開', ' ',
        '※', ' ',
        '去', ' ',
        ':', ' ',
        'x', ' ',
        '一', ' ',
        '絵', ' ',
        '追', ' ',
        '加', ' ',
        '通', ' ',
        '…', ' ',
        '部', ' ',
        '３', ' ',
        '匹', ' ',
        '２', ' ',
        '１', ' ',
        '縦', ' ',
        '完', ' ',
        '成', ' ',
        '横', ' ',
        '隠', ' ',
        '方', ' ',
        '左', ' ',
        '右', ' ',
        '：', ' ',
        'ｴ', ' ',
        '潰', ' ',
        '出', ' ',
        'ぱ', ' ',
        '参', ' ',
        '考', ' ',
        '列', ' ',
        '例', ' ',
        '・', ' ',
        '９', ' ',
        '押', ' ',
        '爽', ' ',
        '快', ' ',
        'ソ', ' ',
        '来', ' ',
        '逃', ' ',
        '痛', ' ',
        '無', ' ',
        '限', ' ',
        '何', ' ',
        '踏', ' ',
        '丈', ' ',
        '☆', ' ',
        '以', ' ',
        '降', ' ',
        '減', ' ',
        '顔', ' ',
        '８', ' ',
        '端', ' ',
        '並', ' ',
        '逆', ' ',
        '真', ' ',
        '６', ' ',
        '絶', ' ',
        '対', ' ',
        '使', ' ',
        '青', ' ',
        '多', ' ',
        '黄', ' ',
        '雷', ' ',
        'ァ', ' ',
        '炎', ' ',
        '同', ' ',
        '復', ' ',
        '色', ' ',
        '違', ' ',
        '５', ' ',
        '意', ' ',
        '味', ' ',
        '残', ' ',
        '所', ' ',
        '◇', ' ',
        '説', ' ',
        '明', ' ',
        '初', ' ',
        '覚', ' ',
        '高', ' ',
        '等', ' ',
        '周', ' ',
        '旅', ' ',
        '番', ' ',
        '指', ' ',
        '集', ' ',
        '的', ' ',
        '「', ' ',
        '」', ' ',
        '切', ' ',
        '替', ' ',
        'Ｏ', ' ',
        '向', ' ',
        '４', ' ',
        '点', ' ',
        '始', ' ',
        '揃', ' ',
        '特', ' ',
        '♪', ' ',
        '得', ' ',
        '算', ' ',
        '（', ' ',
        '）', ' ',
        'G', ' ',
        'M', ' ',
        '.', ' ',
        '期', ' ',
        '∞', ' ',
        '4', ' ',
        '6', ' ',
        '7', ' ',
        '8', ' ',
        '9', ' ',
        '/', ' ',
        '*', ' ',
        '-', ' ',
        '+', ' ',
        '_', ' ',
        'q', ' ',
        'a', ' ',
        'z', ' ',
        'w', ' ',
        's', ' ',
        'e', ' ',
        'd', ' ',
        'c', ' ',
        'r', ' ',
        'f', ' ',
        'v', ' ',
        't', ' ',
        'g', ' ',
        'b', ' ',
        'y', ' ',
        'h', ' ',
        'n', ' ',
        'u', ' ',
        'j', ' ',
        'm', ' ',
        'i', ' ',
        'k', ' ',
        'l', ' ',
        'o', ' ',
        'p', ' ',
        'Q', ' ',
        'A', ' ',
        'Z', ' ',
        'S', ' ',
        'X', ' ',
        'D', ' ',
        'C', ' ',
        'R', ' ',
        'F', ' ',
        'V', ' ',
        'T', ' ',
        'Y', ' ',
        'H', ' ',
        'U', ' ',
        'J', ' ',
        'K', ' ',
        'I', ' ',
        'L', ' ',
        'P', ' ',
        '"', ' ',
        '%', ' ',
        '(', ' ',
        ')', ' ',
        '[', ' ',
        ']', ' ',
        ';', ' ',
        '=', ' ',
        ',', ' ',
        '待', ' ',
        '化', ' ',
        '>', ' ',
        '済', ' ',
        '長', ' ',
        '君', ' ',
        '引', ' ',
        '先', ' ',
        '判', ' ',
        '満', ' ',
        '{', ' ',
        '起', ' ',
        '}', ' ',
        'ほ', ' ',
        'ホ', ' ',
        '文', ' ',
        '|', ' ',
        'Ｓ', ' ',
        '像', ' ',
        'ォ', ' ',
        '末', ' ',
        '<', ' ',
        '#', ' ',
        '?', ' ',
        '幅', ' ',
        '取', ' ',
        '種', ' ',
        '類', ' ',
        '及', ' ',
        '表', ' ',
        '示', ' ',
        '&', ' ',
        'Ｋ', ' ',
        '埋', ' ',
        '可', ' ',
        '能', ' ',
        '簡', ' ',
        '強', ' ',
        '常', ' ',
        '暗', ' ',
        '接', ' ',
        '詳', ' ',
        '情', ' ',
        '報', ' ',
        '覧', ' ',
        '●', ' ',
        '発', ' ',
        '状', ' ',
        '態', ' ',
        '承', ' ',
        '証', ' ',
        '処', ' ',
        '理', ' ',
        '．', ' ',
        '準', ' ',
        '備', ' ',
        '更', ' ',
        '利', ' ',
        '際', ' ',
        '必', ' ',
        '要', ' ',
        '為', ' ',
        '致', ' ',
        '悪', ' ',
        '障', ' ',
        '害', ' ',
        'せ', ' ',
        '位', ' ',
        '帳', ' ',
        '／', ' ',
        '差', ' ',
        '況', ' ',
        '別', ' ',
        '注', ' ',
        '値', ' ',
        '@', ' ',
        '載', ' ',
        '頭', ' ',
        '後', ' ',
        '応', ' ',
        '答', ' ',
        '実', ' ',
        '扱', ' ',
        '提', ' ',
        '名', ' ',
        '抜', ' ',
        '頂', ' ',
        '次', ' ',
      };
      infos[2].DefinedFontChars = new Char[] {
        '終', ' ', '了', ' ', 'W', ' ', 'E', ' ', 'B', ' ', '接', ' ', '続', ' ', '戻', ' ', 'る', ' ', 'ﾒ', ' ',
        'ﾆ', ' ', 'ｭ', ' ', 'ｰ', ' ', 'ﾘ', ' ', 'ﾄ', ' ', 'ﾗ', ' ', 'ｲ', ' ', 'ｽ', ' ', 'ｷ', ' ', 'ｯ', ' ',
        'ﾌ', ' ', 'ﾟ', ' ', 'ﾀ', ' ', 'ア', ' ', 'プ', ' ', 'リ', ' ', 'を', ' ', 'し', ' ', 'ま', ' ', 'す', ' ',
        '。', ' ', '-', ' ', 'イ', ' ', 'ン', ' ', 'フ', ' ', 'ォ', ' ', 'メ', ' ', 'ー', ' ', 'シ', ' ', 'ョ', ' ',
        '@', ' ', ' ', ' ', 'G', ' ', 'm', ' ', 'o', ' ', 'd', ' ', 'e', ' ', 'の', ' ', 'w', ' ', 'b', ' ',
        'サ', ' ', 'ト', ' ', 'に', ' ', 'と', ' ', 'オ', ' ', 'ス', ' ', 'ビ', ' ', 'や', ' ', '、', ' ', '各', ' ',
        '種', ' ', '情', ' ', '報', ' ', '製', ' ', '品', ' ', '関', ' ', 'お', ' ', '問', ' ', 'い', ' ', '合', ' ',
        'わ', ' ', 'せ', ' ', '先', ' ', 'ご', ' ', '確', ' ', '認', ' ', '頂', ' ', 'け', ' ', '「', ' ', '」', ' ',
        '選', ' ', '択', ' ', '通', ' ', '信', ' ', 'エ', ' ', 'ラ', ' ', 'が', ' ', '発', ' ', '生', ' ', 'た', ' ',
        '電', ' ', '波', ' ', '状', ' ', '態', ' ', 'よ', ' ', 'っ', ' ', 'て', ' ', 'は', ' ', 'で', ' ', 'き', ' ',
        'な', ' ', '場', ' ', 'も', ' ', 'ざ', ' ', 'テ', ' ', 'ナ', ' ', '承', ' ', 'く', ' ', 'だ', ' ', 'さ', ' ',
        'こ', ' ', 'ワ', ' ', 'ド', ' ', '画', ' ', '面', ' ', '遊', ' ', 'べ', ' ', 'び', ' ', 'か', ' ', '？', ' ',
        '（', ' ', '設', ' ', '定', ' ', '変', ' ', '更', ' ', '）', ' ', 'モ', ' ', 'ん', ' ', 'ね', ' ', '！', ' ',
        'ゲ', ' ', 'レ', ' ', 'デ', ' ', '気', ' ', '持', ' ', 'ち', ' ', '滑', ' ', '基', ' ', '本', ' ', 'ッ', ' ',
        'ク', ' ', 'ょ', ' ', '難', ' ', '楽', ' ', 'み', ' ', '華', ' ', '麗', ' ', '素', ' ', '敵', ' ', 'ノ', ' ',
        'ボ', ' ', 'マ', ' ', '１', ' ', '対', ' ', 'バ', ' ', 'ル', ' ', 'ム', ' ', 'タ', ' ', '好', ' ', 'そ', ' ',
        'ヒ', ' ', 'ら', ' ', '↑', ' ', '↓', ' ', 'キ', ' ', 'ぶ', ' ', 'ど', ' ', 'う', ' ', '切', ' ', 'り', ' ',
        '替', ' ', 'え', ' ', '音', ' ', '量', ' ', '←', ' ', '→', ' ', '効', ' ', '果', ' ', 'ケ', ' ', '振', ' ',
        '動', ' ', 'ニ', ' ', 'ュ', ' ', '超', ' ', '高', ' ', '速', ' ', 'あ', ' ', 'ろ', ' ', '吹', ' ', '雪', ' ',
        '激', ' ', '走', ' ', '抜', ' ', '空', ' ', '中', ' ', 'カ', ' ', '浮', ' ', '細', ' ', 'ツ', ' ', 'コ', ' ',
        'ミ', ' ', '受', ' ', '付', ' ', '取', ' ', '得', ' ', '点', ' ', '増', ' ', '手', ' ', '届', ' ', '時', ' ',
        'ジ', ' ', 'ャ', ' ', '決', ' ', 'グ', ' ', '上', ' ', '飛', ' ', 'ぼ', ' ', 'ピ', ' ', '出', ' ', 'ぎ', ' ',
        '怖', ' ', 'ブ', ' ', 'ぞ', ' ', '慎', ' ', '重', ' ', '進', ' ', '使', ' ', '緑', ' ', '乗', ' ', '保', ' ',
        'む', ' ', 'つ', ' ', '凄', ' ', 'れ', ' ', 'ば', ' ', '坂', ' ', '度', ' ', '下', ' ', '降', ' ', '狙', ' ',
        '台', ' ', '突', ' ', '入', ' ', '・', ' ', '押', ' ', '行', ' ', '貰', ' ', '低', ' ', '長', ' ', '間', ' ',
        '落', ' ', '分', ' ', 'め', ' ', '今', ' ', '前', ' ', '矢', ' ', '印', ' ', 'づ', ' ', '‥', ' ', '一', ' ',
        '加', ' ', 'ハ', ' ', '紹', ' ', '介', ' ', '違', ' ', '実', ' ', 'ゴ', ' ', '最', ' ', '後', ' ', '見', ' ',
        '操', ' ', '作', ' ', '普', ' ', '同', ' ', 'じ', ' ', '着', ' ', '地', ' ', '寸', ' ', '…', ' ', 'ポ', ' ',
        'ズ', ' ', 'チ', ' ', 'ぱ', ' ', '習', ' ', '慣', ' ', '際', ' ', '４', ' ', '類', ' ', '障', ' ', '害', ' ',
        '物', ' ', '踏', ' ', '近', ' ', '証', ' ', '拠', ' ', '横', ' ', '倍', ' ', 'ず', ' ', '王', ' ', '子', ' ',
        '恐', ' ', '都', ' ', '市', ' ', '伝', ' ', '説', ' ', '西', ' ', '新', ' ', '宿', ' ', '美', ' ', '味', ' ',
        '屋', ' ', '私', ' ', '趣', ' ', '温', ' ', '泉', ' ', '旅', ' ', '豆', ' ', '腐', ' ', '半', ' ', '減', ' ',
        '正', ' ', '体', ' ', '謎', ' ', 'ソ', ' ', '有', ' ', '名', ' ', '泣', ' ', '馬', ' ', '?', ' ', '感', ' ',
        'ロ', ' ', '方', ' ', '噂', ' ', 'ィ', ' ', 'Ｓ', ' ', '1', ' ', '2', ' ', '個', ' ', '何', ' ', '起', ' ',
        '獄', ' ', '丁', ' ', '目', ' ', '覚', ' ', '悟', ' ', '大', ' ', 'Ａ', ' ', '以', ' ', 'ゃ', ' ', '失', ' ',
        '敗', ' ', '向', ' ', '青', ' ', '春', ' ', '回', ' ', '転', ' ', '軌', ' ', '道', ' ', '独', ' ', '言', ' ',
        '岩', ' ', 'V', ' ', 'S', ' ', '悪', ' ', '係', ' ', '勤', ' ', '快', ' ', '餌', ' ', 'Ｏ', ' ', 'Ｋ', ' ',
        '３', ' ', '日', ' ', '無', ' ', '用', ' ', '放', ' ', '題', ' ', '人', ' ', '(', ' ', 'R', ' ', ')', ' ',
        '料', ' ', '＆', ' ', 't', ' ', 'へ', ' ', 'ぐ', ' ', '<', ' ', 'T', ' ', 'O', ' ', 'N', ' ', '>', ' ',
        '●', ' ', 'M', ' ', 'A', ' ', 'L', ' ', '\u3000', ' ', '足', ' ', '必', ' ', '提', ' ', '供', ' ', 'ﾃ', ' ',
        'ﾁ', ' ', 'ｱ', ' ', '始', ' ', '白', ' ', '試', ' ', '3', ' ', 'ｻ', ' ', '移', ' ', 'a', ' ', '準', ' ',
        '備', ' ', '.', ' ', 'C', ' ', 'パ', ' ', '息', ' ', '再', ' ', '観', ' ', '客', ' ', '総', ' ', '立', ' ',
        'ペ', ' ', '晴', ' ', '貴', ' ', '公', ' ', '化', ' ', '事', ' ', '完', ' ', '直', ' ', '勝', ' ', 'ダ', ' ',
        'ギ', ' ', '利', ' ', '負', ' ', '全', ' ', '過', ' ', '去', ' ', '未', ' ', '来', ' ', '自', ' ', '身', ' ',
        '熱', ' ', '♪', ' ', '看', ' ', '板', ' ', '図', ' ', '早', ' ', '縦', ' ', '心', ' ', '避', ' ', '鍵', ' ',
        '頼', ' ', '探', ' ', '隠', ' ', '登', ' ', '山', ' ', '力', ' ', '強', ' ', '帰', ' ', '既', ' ', '奇', ' ',
        '跡', ' ', '成', ' ', '功', ' ', '限', ' ', '界', ' ', '挑', ' ', '戦', ' ', '書', ' ', '究', ' ', '極', ' ',
        '銀', ' ', '4', ' ', '5', ' ', '6', ' ', '7', ' ', '8', ' ', '9', ' ', '0', ' ', '*', ' ', '/', ' ',
        '+', ' ', '_', ' ', 'q', ' ', 'z', ' ', 's', ' ', 'x', ' ', 'c', ' ', 'r', ' ', 'f', ' ', 'v', ' ',
        'g', ' ', 'y', ' ', 'h', ' ', 'n', ' ', 'u', ' ', 'j', ' ', 'i', ' ', 'k', ' ', 'l', ' ', 'p', ' ',
        'Q', ' ', 'Z', ' ', 'X', ' ', 'F', ' ', 'H', ' ', 'Y', ' ', 'U', ' ', 'J', ' ', 'K', ' ', 'I', ' ',
        'P', ' ', '%', ' ',
      };

      // Registrars are installed only for slots 1 and 2, each with a different set of native
      // replacements. Slot 1 gets setImage; slot 2 gets x_b and mediaAction.
      infos [1].MethodCb = DefinedApplicationOverrideMethods0;
      // Slot 2's registrar installs two replacements in one call, so a failure while adding the
      // first would also prevent the second from being added.
      infos [2].MethodCb = DefinedApplicationOverrideMethods1;
      // The two slots that receive native overrides also set DrawSkip to true; slot 0 sets
      // neither.
      infos [1].DrawSkip = true;
      infos [2].DrawSkip = true;

      // Passes both names, all three descriptors and the literal 5 to the host; Main ends once Run
      // returns and the using block disposes Base.
      Base.Run (jaAppName, enAppName, infos, 5);
    }
  }

  // 【@override】APIの入れ替え(実装拡張)
  private static bool DefinedApplicationOverrideMethods0 (Dictionary<string, JavaCore.Method> natives) {
    // The key is built as the Java class path with slashes, a dot, the method name and its JVM
    // descriptor: one Image parameter and a void return. Dictionary.Add throws ArgumentException
    // if the key is already present, so registering the same signature twice fails rather than
    // replacing the earlier entry.
    natives.Add ("game/factor/HinaFactor.setImage(Lcom/nttdocomo/ui/Image;)V", new setImage ());
    // Returns true without condition; neither registrar returns anything else.
    return true;
  }
  /// <summary>
  /// Called with the same kind of native table as the first registrar, but adds two entries instead
  /// of one.
  /// </summary>
  private static bool DefinedApplicationOverrideMethods1 (Dictionary<string, JavaCore.Method> natives) {
    // The key uses the short class and method names exactly as written. Dictionary<string, ...>
    // compares keys by ordinal string equality, so the key must match the VM's name for the method
    // character for character.
    natives.Add ("x.b()V", new x_b ());
    // Descriptor (Lcom/nttdocomo/ui/MediaPresenter;II)V: one presenter object and two ints, with a
    // void return. Adding the receiver gives the parameter count of 4 set in mediaAction.
    natives.Add ("o.mediaAction(Lcom/nttdocomo/ui/MediaPresenter;II)V", new mediaAction ());
    return true;
  }
  /// <summary>
  /// The https dictionary is ignored; each call returns a new delegate wrapping ProxyHttpPost,
  /// whatever the dictionary contains.
  /// </summary>
  private static JavaCore.VM.ProxyHttpPostCallback DefinedApplicationHttpPaths (Dictionary<string, string> https) {
    // The explicit delegate construction makes the handler type ProxyHttpPostCallback, which the
    // method's return type requires.
    return new JavaCore.VM.ProxyHttpPostCallback ( ProxyHttpPost );
  }
  /// <summary>
  /// env, url and query are all ignored, so every post answered by this handler gets the same reply
  /// regardless of address or form data.
  /// </summary>
  private static byte[] ProxyHttpPost (JavaCore.Environment env, string url, Hashtable query) {
    // A new one-element array is built on every call, so a caller that modifies the returned bytes
    // cannot change the replies to later posts.
    return new byte[] { 49 };
  }

  /// <summary>
  /// Native body for the setImage signature. It writes the image argument into the receiver's field
  /// 16, then rewrites two string tables held in static fields of a class the receiver's constant
  /// pool refers to, swapping each string for a replacement chosen by its hash. The table in static
  /// field 40 is rewritten only when its index-1 entry passes a hash gate. The table in static
  /// field 65 is rebuilt on every call whenever it is non-null.
  /// </summary>
  private sealed class setImage : JavaCore.Method {
    /// <summary>
    /// PUBLIC and parameter size 1 + 1 describe an instance method with one object argument. The
    /// pops in Execute must stay in step with this count.
    /// </summary>
    public setImage () : base (JavaCore.METHOD_ATTRIBUTE.PUBLIC) {
      // parameters_real_size is kept equal to parameters_size, as in the other two replacements in
      // this file.
      this.parameters_size = this.parameters_real_size = 1 + 1;
    }
    /// <summary>
    /// Runs in place of the Java body. Nothing is pushed back onto the data stack, which matches
    /// the void return in the registered descriptor.
    /// </summary>
    public override void Execute (JavaCore.Environment env) {
      // The argument was pushed after the receiver, so it is popped first. The 'as' cast yields
      // null rather than throwing if the popped value is not a JavaObject.
      JavaCore.JavaObject img = env.DataStack.Pop () as JavaCore.JavaObject;
      // The receiver comes off second. Its fields and its class (jc) are both used below, so a
      // null here would throw on the next line.
      JavaCore.JavaObject thiz = env.DataStack.Pop () as JavaCore.JavaObject;
      // The store that this method stands in for happens first, so field 16 holds the image even
      // if the table rewriting below throws.
      thiz.fields [16].SetObject (img);
      // The class in constant-pool slot 121 holds the string tables in its static fields.
      JavaCore.JavaClass jc = thiz.jc.constants [121].GetObject () as JavaCore.JavaClass;
      // A null value here skips the whole first block, including its write-back, and moves
      // straight on to the second table.
      JavaCore.JavaObject[] objs = jc.static_fields [40].GetObjectArray () as JavaCore.JavaObject[];
      string defined; char[] cs;
      // Inside this branch, index 1 is read before the loop, so the array needs at least two
      // elements.
      if (objs != null) {
        // fields[0] of each string object is read as its char array; the text built from it is
        // what gets hashed.
        cs = objs [1].fields [0].GetCharArray (); defined = new string (cs);
        // Gate: the table is rewritten only when the entry at index 1 hashes to 4335132, the same
        // key the switch below turns into "終了". When the gate fails, the loop is skipped and the
        // array is written back unchanged.
        if (JavaCore.VM.HashCode (defined) == 4335132) {
          // Every element is rebuilt, matched or not. When an element's hash has no case, cs still
          // holds the characters read from it, so it comes out as a new String with the same text.
          for (int i = 0; i < objs.Length; ++i) {
            // cs and defined are reassigned for each element. The replacement chosen by the switch
            // therefore depends only on the current element, never on an earlier one.
            cs = objs [i].fields [0].GetCharArray (); defined = new string (cs);
            // The switch keys are Java String.hashCode values of the text read from the game's char
            // arrays, the hash the VM gives this_hash. Two different strings with equal hashes
            // would get the same replacement.
            switch (JavaCore.VM.HashCode (defined)) {
              // Under the Java hash rule, a one-character string hashes to its own char code. An
              // entry holding just a space (code 32) therefore hits this case and is written back
              // as a space.
              case 32: cs = " ".ToCharArray (); break;
              // The same key that the gate above checks for at index 1; after the loop, that entry
              // holds this replacement text.
              case 4335132: cs = "終了".ToCharArray (); break;
              case 4687216: cs = "戻る".ToCharArray (); break;
              case 6451927: cs = "ﾒﾆｭｰ".ToCharArray (); break;
              case 4266678: cs = "仮置".ToCharArray (); break;
              case 4020176: cs = "プチ".ToCharArray (); break;
              case 4306194: cs = "決定".ToCharArray (); break;
              case 138500366: cs = "難易度".ToCharArray (); break;
              case 4395061: cs = "進む".ToCharArray (); break;
              case 85812: cs = "WEB".ToCharArray (); break;
              case 174017079: cs = "ｶﾀﾛｸﾞ".ToCharArray (); break;
              case 999291359: cs = "プッチン総数".ToCharArray (); break;
              case 148907081: cs = "プッチン正解総数".ToCharArray (); break;
              case -1747328936: cs = "プッチン正解率".ToCharArray (); break;
              case 584835333: cs = "プッチン平均時間".ToCharArray (); break;
              case -1554388705: cs = "連続正解回数".ToCharArray (); break;
              case -1097264990: cs = "魔法回数".ToCharArray (); break;
              case -1043561102: cs = "魔法プチ回数".ToCharArray (); break;
              case -780224505: cs = "最大コンボ数".ToCharArray (); break;
              case 153283543: cs = "総コンボ数".ToCharArray (); break;
              case 4488: cs = "回".ToCharArray (); break;
              case 4146: cs = "％".ToCharArray (); break;
              case 4717: cs = "秒".ToCharArray (); break;
              case -1229251987: cs = "数字のついたマスを選んでね！".ToCharArray (); break;
              case 38297476: cs = "どのパズルにする？".ToCharArray (); break;
              case 1116897630: cs = "結果ですよー！".ToCharArray (); break;
              case -1001332873: cs = "隣のマスをクリアすると".ToCharArray (); break;
              case -1896038528: cs = "入れるようになりますデス！".ToCharArray (); break;
              case -982036013: cs = "まずは数字の０がついている".ToCharArray (); break;
              case 879048544: cs = "日本のマスからはじめてね！".ToCharArray (); break;
              case 108174733: cs = "他のすべての国をクリアすると".ToCharArray (); break;
              case -550961519: cs = "プチ音を設定するですよ！".ToCharArray (); break;
              case -685755680: cs = "どの難易度で".ToCharArray (); break;
              case 1307598189: cs = "チャレンジする？".ToCharArray (); break;
              case 402467403: cs = "ごめんなさいです".ToCharArray (); break;
              case 180739739: cs = "体験版では遊べないのです".ToCharArray (); break;
              case -1522077622: cs = "この度はダウンロードしてくれて".ToCharArray (); break;
              case 853108558: cs = "どうも ありがとうございもふ！！".ToCharArray (); break;
              case -364203279: cs = "このプッチンパズルを、".ToCharArray (); break;
              // The leading ASCII spaces and ideographic spaces are part of the replacement and
              // are copied into the new string exactly as written.
              case 1125558495: cs = "            \u3000\u3000 で、プレイすると、".ToCharArray (); break;
              case -2022029733: cs = "プチプチ音が、とっても".ToCharArray (); break;
              case -516278344: cs = "気持ち良くって、超オススメ！".ToCharArray (); break;
              case 820450630: cs = "サウンド ON".ToCharArray (); break;
              case 828900498: cs = "ゲームを終了する？".ToCharArray (); break;
              case -288064450: cs = "本当に消してもよいですか？".ToCharArray (); break;
              case 671298059: cs = "中断する？".ToCharArray (); break;
              case -856593486: cs = "タイトルへ戻る？".ToCharArray (); break;
              case 1399756730: cs = "この結果を送信しますか？".ToCharArray (); break;
              case -1416882649: cs = "世界をｸﾘｱするﾓｰﾄﾞですよー！".ToCharArray (); break;
              case -274448412: cs = "全国のみんなとﾗﾝｷﾝｸﾞを".ToCharArray (); break;
              case -2006570647: cs = "競い合うﾓｰﾄﾞですよー！".ToCharArray (); break;
              case -1695850291: cs = "まだ、行けないですよー！".ToCharArray (); break;
              case 22066494: cs = "ﾌﾟｯﾁﾝﾜｰﾙﾄﾞﾓｰﾄﾞでもらった".ToCharArray (); break;
              case -852329730: cs = "ｻｳﾝﾄﾞに変えることができるよ。".ToCharArray (); break;
              case 1136311536: cs = "今までの記録を".ToCharArray (); break;
              case -632271403: cs = "確認しますですよー！".ToCharArray (); break;
              case -1377272546: cs = "ｹﾞｰﾑ画面に".ToCharArray (); break;
              case 283557180: cs = "戻りますですよー！".ToCharArray (); break;
              case 1455803545: cs = "ｹﾞｰﾑの内容を保存して".ToCharArray (); break;
              case -289050925: cs = "ｹﾞｰﾑをやめて".ToCharArray (); break;
              case -516553897: cs = "ﾀｲﾄﾙへ戻りますですよー！".ToCharArray (); break;
              case 448844773: cs = "ｻｳﾝﾄﾞを変えることができるよ。".ToCharArray (); break;
              case 405000454: cs = "細かいことを知りたいときは、".ToCharArray (); break;
              case -1675408586: cs = "ここを見ますですよー！".ToCharArray (); break;
              case 211305359: cs = "音量を調整しますですよー！".ToCharArray (); break;
              case 1222603984: cs = "ｺﾞﾑ犬の移動する速さを".ToCharArray (); break;
              case -1858304524: cs = "調整できるのです。".ToCharArray (); break;
              case -1471648993: cs = "ﾌﾟｯﾁﾝを勝手にﾌﾟﾁｯとするか".ToCharArray (); break;
              case 1346395280: cs = "自分でﾌﾟﾁｯとするかを選ぶﾃﾞｽ。".ToCharArray (); break;
              case -1507063623: cs = "ｺﾞﾑ犬が画面外へﾙｰﾌﾟできるか".ToCharArray (); break;
              case -426470760: cs = "選択できますよー！".ToCharArray (); break;
              case -517738946: cs = "ﾌﾟｯﾁﾝがｺﾞﾑ犬についていくか".ToCharArray (); break;
              case 395215803: cs = "記録を全て削除して、".ToCharArray (); break;
              case -214635479: cs = "はじめますですよー！".ToCharArray (); break;
              case 4398479: cs = "人物".ToCharArray (); break;
              case -101791808: cs = "食べ物".ToCharArray (); break;
              case 1039702536: cs = "スポーツ".ToCharArray (); break;
              case 4588415: cs = "風景".ToCharArray (); break;
              case 15511696: cs = "乗り物".ToCharArray (); break;
              case 4551278: cs = "動物".ToCharArray (); break;
              case 4153299: cs = "宇宙".ToCharArray (); break;
              case 4357156: cs = "植物".ToCharArray (); break;
              case 4711: cs = "鳥".ToCharArray (); break;
              case -246782: cs = "生き物".ToCharArray (); break;
              case 792556664: cs = "ＮＧなのです。".ToCharArray (); break;
              case -445061074: cs = "ギリギリセーフの".ToCharArray (); break;
              case -626335228: cs = "ドキドキランク〜！".ToCharArray (); break;
              case -1340105745: cs = "ちょっと気になる".ToCharArray (); break;
              case 1365971023: cs = "憧れランク〜！".ToCharArray (); break;
              case 792378667: cs = "ビビッと直感イケてる".ToCharArray (); break;
              case -961256024: cs = "ランク〜！".ToCharArray (); break;
              case -552640402: cs = "ヒラメキときめき".ToCharArray (); break;
              case 1409575725: cs = "カリスマランク〜！！".ToCharArray (); break;
              case -1361655940: cs = "スーパースペシャル".ToCharArray (); break;
              case -729457090: cs = "ＤＸランク〜！".ToCharArray (); break;
              case -2062070344: cs = "オススメの".ToCharArray (); break;
              case -324095587: cs = "10×10用プッチンの".ToCharArray (); break;
              case 680470567: cs = "15×15用プッチンの".ToCharArray (); break;
              case -1826726565: cs = "20×20用プッチンの".ToCharArray (); break;
              case -1658564727: cs = "空手家の".ToCharArray (); break;
              case -440822590: cs = "ネコの".ToCharArray (); break;
              case -478662926: cs = "イヌの".ToCharArray (); break;
              case 4415193: cs = "叩く".ToCharArray (); break;
              case 3398184: cs = "ニワトリの".ToCharArray (); break;
              case -901781878: cs = "ゲップの".ToCharArray (); break;
              case 1111583583: cs = "池ぽちゃの".ToCharArray (); break;
              case -104155460: cs = "金属の".ToCharArray (); break;
              case 4490182: cs = "虫の".ToCharArray (); break;
              case 4280684: cs = "牛の".ToCharArray (); break;
              case 4624300: cs = "日本".ToCharArray (); break;
              case -1451245118: cs = "東南アジア".ToCharArray (); break;
              case -1411573970: cs = "東ヨーロッパ".ToCharArray (); break;
              case -741777387: cs = "ヨーロッパ".ToCharArray (); break;
              case 13000513: cs = "中近東".ToCharArray (); break;
              case 1364457008: cs = "中央アメリカ".ToCharArray (); break;
              case -308326176: cs = "オセアニア".ToCharArray (); break;
              case -480529296: cs = "アジア".ToCharArray (); break;
              case -1724644513: cs = "北アメリカ".ToCharArray (); break;
              case -845005470: cs = "問題を選択するですよー！".ToCharArray (); break;
              case 158776940: cs = "ジャンル".ToCharArray (); break;
              case -2118863329: cs = "ひなちゃん".ToCharArray (); break;
              case -463866141: cs = "ゴム犬".ToCharArray (); break;
              case -1900284527: cs = "中断したところからゲームを".ToCharArray (); break;
              case -660555014: cs = "再開します。".ToCharArray (); break;
              case -134810745: cs = "※再開すると中断データは".ToCharArray (); break;
              case -1015282207: cs = "タイトル :  ".ToCharArray (); break;
              case 428592412: cs = "？？？？".ToCharArray (); break;
              case 383232240: cs = "問題サイズ: ".ToCharArray (); break;
              case 46799384: cs = "10x10".ToCharArray (); break;
              case 46948344: cs = "15x15".ToCharArray (); break;
              case 47722936: cs = "20x20".ToCharArray (); break;
              case -985909927: cs = "もう一度解く".ToCharArray (); break;
              case -1769533587: cs = "絵をみる".ToCharArray (); break;
              case -1916590252: cs = "プレイタイム".ToCharArray (); break;
              case -459293118: cs = "スコア".ToCharArray (); break;
              case 1054593520: cs = "新しいプチ音が追加されました。".ToCharArray (); break;
              case 769296435: cs = "ランキングモードが開きました。".ToCharArray (); break;
              case -162420501: cs = "通信中…".ToCharArray (); break;
              case 4074027: cs = "はい".ToCharArray (); break;
              case -419534556: cs = "いいえ".ToCharArray (); break;
              case -830915577: cs = "のマスを".ToCharArray (); break;
              case 566979083: cs = "全部クリアするですよー！".ToCharArray (); break;
              case 1159315112: cs = "あと３匹！".ToCharArray (); break;
              case 1158391591: cs = "あと２匹！".ToCharArray (); break;
              case 1157468070: cs = "あと１匹！".ToCharArray (); break;
              case 591394346: cs = "縦ライン完成".ToCharArray (); break;
              case 75063470: cs = "横ライン完成".ToCharArray (); break;
              case 1010087181: cs = "プッチン\u3000\u3000\u3000\u3000 が、".ToCharArray (); break;
              case -548571880: cs = "隠れたところを、プチッとしてね。".ToCharArray (); break;
              case -63253304: cs = "ゴム犬\u3000\u3000\u3000の操作方法".ToCharArray (); break;
              case 984899998: cs = "上下左右キー\u3000：移動".ToCharArray (); break;
              case -1554229669: cs = "ゴム犬\u3000\u3000\u3000が、プチッとすると、".ToCharArray (); break;
              case 925277593: cs = "エアキャップの中から、かわいい".ToCharArray (); break;
              case -253309462: cs = "プッチン\u3000\u3000が飛び出したね。".ToCharArray (); break;
              case 1054262109: cs = "プッチンの隠れているところを".ToCharArray (); break;
              case -1595534702: cs = "いっぱいプチプチしてね！".ToCharArray (); break;
              case -921433030: cs = "もし、プッチンの隠れたところが".ToCharArray (); break;
              case -176015243: cs = "わからないときは、".ToCharArray (); break;
              case 759819286: cs = "\u3000\u3000\u3000\u3000は、プッチンがタテの列に".ToCharArray (); break;
              case 1139814193: cs = "隠れている数で、".ToCharArray (); break;
              case -698445748: cs = "\u3000\u3000\u3000\u3000\u3000は、プッチンがヨコの列に".ToCharArray (); break;
              case 138506767: cs = "隠れている数だよ。".ToCharArray (); break;
              case -1041938712: cs = "数字の見方は、".ToCharArray (); break;
              case 553035200: cs = "例えばヨコの３だと、そのヨコ列に".ToCharArray (); break;
              case 444613127: cs = "プッチンが、\u3000\u3000\u3000\u3000\u3000に３匹".ToCharArray (); break;
              case -1466207617: cs = "隠れているってことだよ。".ToCharArray (); break;
              case -323874263: cs = "の場合は、そのヨコ列にプッチンが、".ToCharArray (); break;
              case 596691188: cs = "ことだよ。".ToCharArray (); break;
              case 884921794: cs = "タテとヨコのヒントをみて考えてね！".ToCharArray (); break;
              case -69710322: cs = "あと１匹！！".ToCharArray (); break;
              case 628831223: cs = "９匹のプッチンを押し出したら、".ToCharArray (); break;
              case 908137550: cs = "としちゃって、超爽快！".ToCharArray (); break;
              case -723688910: cs = "それに、イイこともあるかも？！".ToCharArray (); break;
              case -1506311720: cs = "潰れたエアパッキンの上なら、".ToCharArray (); break;
              case 872181165: cs = "プッチンも、右ソフトキーで、".ToCharArray (); break;
              case -460470654: cs = "プチッと、ゴム犬が出来るよ！".ToCharArray (); break;
              case 722579449: cs = "トゲッチ\u3000\u3000が、隠れていて、".ToCharArray (); break;
              case -312585903: cs = "プッチンが逃げ出すぐらい痛いよ！".ToCharArray (); break;
              case -610765791: cs = "右上のゴム犬の数字がなくなると".ToCharArray (); break;
              case -2061851093: cs = "ゲームオーバーになるから".ToCharArray (); break;
              case -904546017: cs = "気をつけてね。".ToCharArray (); break;
              case 1369185923: cs = "※右上の数字が無限\u3000 の".ToCharArray (); break;
              case -1421675143: cs = "時には、トゲッチを何度踏んでも".ToCharArray (); break;
              case -823916949: cs = "大丈夫だよ。".ToCharArray (); break;
              case 1012884597: cs = "難易度☆☆☆以降では、".ToCharArray (); break;
              case 1113127868: cs = "右上のゴム犬の数字が減っていくよ。".ToCharArray (); break;
              case -1801691601: cs = "数字が０になるとゲームオーバーに".ToCharArray (); break;
              case -432400316: cs = "難易度が上がると、プッチンが".ToCharArray (); break;
              case -1622982464: cs = "あんまり顔を出さなくなったり、".ToCharArray (); break;
              case -198043294: cs = "ゴム犬のライフの数が、はじめから、".ToCharArray (); break;
              case -369366093: cs = "少なかったりして、難しくなるよ！".ToCharArray (); break;
              case 896260103: cs = "スーパーヒント２".ToCharArray (); break;
              case -547296867: cs = "例えば、ヨコが８のヒントの時・・・".ToCharArray (); break;
              case -1772475370: cs = "もし、左端から８匹プッチンが並んで".ToCharArray (); break;
              case -2099824286: cs = "いるとすると、右端の２匹は".ToCharArray (); break;
              case 932700968: cs = "逆に、右端から８匹プッチンが並んで".ToCharArray (); break;
              case -826644877: cs = "いるとすると、左端２匹はトゲッチ".ToCharArray (); break;
              case -1358467454: cs = "ということになるよね！".ToCharArray (); break;
              case -1836373340: cs = "ということは、".ToCharArray (); break;
              case -565873235: cs = "右から数えても、左から数えても".ToCharArray (); break;
              case -338252355: cs = "真ん中の６匹は、絶対に".ToCharArray (); break;
              case -615356963: cs = "プッチンということになるね！".ToCharArray (); break;
              case -1382733177: cs = "わからないときは、こうやって、".ToCharArray (); break;
              case -405418215: cs = "プッチンを追い出していこうね！".ToCharArray (); break;
              case -203246512: cs = "プッチンウェーブ".ToCharArray (); break;
              case 953875127: cs = "青プッチンの数が多いと、".ToCharArray (); break;
              case -527822340: cs = "プッチンウェーブで波をおこし、".ToCharArray (); break;
              case -1770049274: cs = "隠れているプッチンを追い出すよ。".ToCharArray (); break;
              case 295581270: cs = "プッチンサンダー".ToCharArray (); break;
              case 368581445: cs = "黄プッチンの数が多いと、".ToCharArray (); break;
              case -2092326040: cs = "プッチンファイヤー".ToCharArray (); break;
              case -791212958: cs = "プッチンファイヤーで炎をおこし、".ToCharArray (); break;
              case -491030891: cs = "ハイパーゴム犬".ToCharArray (); break;
              case -1030652819: cs = "ゴム犬が赤、青、黄、同じ匹数の".ToCharArray (); break;
              case -1884429368: cs = "プッチンをまとめて潰すと、".ToCharArray (); break;
              case -919428182: cs = "ハイパーゴム犬になり、歩くだけで".ToCharArray (); break;
              case 1088365702: cs = "ライフ回復".ToCharArray (); break;
              case 1461428482: cs = "ゴム犬が２色の違うプッチンを".ToCharArray (); break;
              case -1256439443: cs = "同じ数だけまとめて６匹以上潰すと".ToCharArray (); break;
              case -747402609: cs = "ライフが回復するよ。".ToCharArray (); break;
              case 896260102: cs = "スーパーヒント１".ToCharArray (); break;
              case -842213864: cs = "例えば、２匹のプッチンを追い出して".ToCharArray (); break;
              case -1782189136: cs = "エアキャップが、上のように".ToCharArray (); break;
              case -1262562213: cs = "ヨコに５匹、".ToCharArray (); break;
              case 912133937: cs = "プッチンが隠れている".ToCharArray (); break;
              case 308901886: cs = "ってことだったよね？".ToCharArray (); break;
              case 770412020: cs = "残りの３匹のプッチンが、".ToCharArray (); break;
              case 1162817331: cs = "\u3000\u3000\u3000\u3000\u3000\u3000\u3000隠れるには、".ToCharArray (); break;
              case -733208590: cs = "ここしかないよね？".ToCharArray (); break;
              case 879222457: cs = "わからない時は、そういう場所を".ToCharArray (); break;
              case -345823433: cs = "エアキャップ\u3000\u3000が、潰れる".ToCharArray (); break;
              case -604454835: cs = "くらい、決定キーを\u3000\u3000押してね！".ToCharArray (); break;
              case 87430513: cs = "◇遊び方".ToCharArray (); break;
              case -300413539: cs = "◇モードの説明".ToCharArray (); break;
              case -1062256238: cs = "◇最初に覚えるテクニック１".ToCharArray (); break;
              case -1062256237: cs = "◇最初に覚えるテクニック２".ToCharArray (); break;
              case 871154121: cs = "◇魔法とは？".ToCharArray (); break;
              case -1176446442: cs = "◇高等テクニック".ToCharArray (); break;
              case 248687389: cs = "◇プッチンの隠れ場所".ToCharArray (); break;
              case 802861897: cs = "◇ゲームモードについて".ToCharArray (); break;
              case -858189074: cs = "◇ワールドモード".ToCharArray (); break;
              case -1895323722: cs = "◇ランキングモード".ToCharArray (); break;
              case -1618780163: cs = "◇レコードについて".ToCharArray (); break;
              case 721354341: cs = "◇プッチンファイヤー".ToCharArray (); break;
              case -403166061: cs = "◇プッチンサンダー".ToCharArray (); break;
              case -901993843: cs = "◇プッチンウェーブ".ToCharArray (); break;
              case 44554258: cs = "◇ハイパーゴム犬".ToCharArray (); break;
              case 109694083: cs = "◇ライフ回復".ToCharArray (); break;
              case -1778173819: cs = "◇勝手にプチと自分でプチ".ToCharArray (); break;
              case -1883356267: cs = "◇ゴム犬ループ".ToCharArray (); break;
              case 1287852466: cs = "◇大きな魔法を出したい".ToCharArray (); break;
              case -953759116: cs = "◇ハッピーゴム犬".ToCharArray (); break;
              case -692426635: cs = "プッチンのいないところの".ToCharArray (); break;
              case 638932577: cs = "エアキャップを間違って踏むと、".ToCharArray (); break;
              case -1771921854: cs = "ゴム犬は、ダメージをうけてしまい".ToCharArray (); break;
              case -1134341623: cs = "ゲーム画面の右上にあるゴム犬の".ToCharArray (); break;
              case -940979042: cs = "数字が減っていきます。".ToCharArray (); break;
              case -1426682292: cs = "ゲームオーバーになるので、".ToCharArray (); break;
              case -2090644310: cs = "※難易度２までは、".ToCharArray (); break;
              case -184574927: cs = "何回ミスしても大丈夫だよ！".ToCharArray (); break;
              case 1141327811: cs = "ランキングモードの".ToCharArray (); break;
              case 1199306105: cs = "プッチンパズルで世界一周しちゃい".ToCharArray (); break;
              case 507434968: cs = "ましょ！".ToCharArray (); break;
              case -930189846: cs = "それぞれの国で出題されるプッチン".ToCharArray (); break;
              case -408794739: cs = "パズルをクリアして、世界中を".ToCharArray (); break;
              case -1470528047: cs = "旅行するワールドモードですよー！".ToCharArray (); break;
              case -502139756: cs = "全国のプレイヤーとランキングを".ToCharArray (); break;
              case 335168: cs = "競い合うモードなのですよー！".ToCharArray (); break;
              case -1268326952: cs = "どんどん上手くなって、一番を".ToCharArray (); break;
              case -779271008: cs = "目指すですよー！".ToCharArray (); break;
              case 1306679635: cs = "ワールドモードでの記録を".ToCharArray (); break;
              case -1878027627: cs = "確認出来るのですよー！".ToCharArray (); break;
              case -892034211: cs = "エアキャップを潰すと出てくる".ToCharArray (); break;
              case 105208276: cs = "プッチンを集めて、".ToCharArray (); break;
              case 165535770: cs = "プチッとすると魔法が使えるよ。".ToCharArray (); break;
              case -1009524633: cs = "押すか９匹集めてね。".ToCharArray (); break;
              case -1759769250: cs = "ゴム犬が、潰したプッチンの中で".ToCharArray (); break;
              case -1633182334: cs = "プッチンファイヤーで、炎をおこし、".ToCharArray (); break;
              case -467643805: cs = "プッチンサンダーで、雷をおこし、".ToCharArray (); break;
              case -27967791: cs = "プッチンが９匹になるとゴム犬は、".ToCharArray (); break;
              case -390689293: cs = "自動的にプッチンをプチッと".ToCharArray (); break;
              case -1907984117: cs = "「勝手にプチ」を「自分でプチ」に".ToCharArray (); break;
              case 1309653888: cs = "切り替えることで自分のタイミング".ToCharArray (); break;
              case -930411813: cs = "でプチッとすることもできるよ。".ToCharArray (); break;
              case 746224109: cs = "ゴム犬は画面外に出ることが".ToCharArray (); break;
              case -1123927951: cs = "できないけど、メニューから".ToCharArray (); break;
              case 1331651461: cs = "「ゴム犬ループ ＯＮ」に切り替える".ToCharArray (); break;
              case 612321680: cs = "ことで左へ行ったら右へ、上へ".ToCharArray (); break;
              case 1231772008: cs = "行ったら下へループするように".ToCharArray (); break;
              case -14745422: cs = "なるよ。".ToCharArray (); break;
              case -287809389: cs = "５キーと方向キーを同時に".ToCharArray (); break;
              case -2042466342: cs = "押すことで、ゴム犬は、潰しながら".ToCharArray (); break;
              case 664729379: cs = "同じ動きをするよ。".ToCharArray (); break;
              case 30521383: cs = "高等テクニックだけど、".ToCharArray (); break;
              case -1559151448: cs = "出来ると、とっても気持ちイイよ。".ToCharArray (); break;
              case -1264127803: cs = "メニューから「勝手にプチ」を".ToCharArray (); break;
              case 770564269: cs = "プッチンを追い出し続けると、".ToCharArray (); break;
              case -872602020: cs = "９匹を超えた時点で、プッチンは、".ToCharArray (); break;
              case 12003222: cs = "同じ色で集まろうとし始めるよ。".ToCharArray (); break;
              case 1282776446: cs = "９匹同じ色のプッチンが揃ったら、".ToCharArray (); break;
              case -558331966: cs = "右ソフトキーでプチッとしてね。".ToCharArray (); break;
              case -1838954130: cs = "特大魔法を出すことができるよ。".ToCharArray (); break;
              case -1370205226: cs = "プッチンをエアキャップから".ToCharArray (); break;
              case -1569448922: cs = "追い出すと、一定時間「♪」が出て".ToCharArray (); break;
              case -1032112644: cs = "ゴム犬が、気持ち良さそうな顔を".ToCharArray (); break;
              case 1227958845: cs = "得点が５０点ずつ加算され、".ToCharArray (); break;
              case 662049272: cs = "とってもハッピーだよ。".ToCharArray (); break;
              case -1433274618: cs = "チャレンジする".ToCharArray (); break;
              case 1059185043: cs = "ランキングを見る（通信）".ToCharArray (); break;
              case -1158882990: cs = "ランキングに戻る".ToCharArray (); break;
              case 503241915: cs = "BGMを変える".ToCharArray (); break;
              case -1909699819: cs = "どの国のBGMにする？".ToCharArray (); break;
              case -740149595: cs = "通信中...".ToCharArray (); break;
              case -806197433: cs = "初期ライフ∞".ToCharArray (); break;
              case -806197453: cs = "初期ライフ５".ToCharArray (); break;
              case -806197455: cs = "初期ライフ３".ToCharArray (); break;
              case -358811825: cs = "ノルマ２面".ToCharArray (); break;
              case -358810864: cs = "ノルマ３面".ToCharArray (); break;
              case -1981958833: cs = "すごーい！！".ToCharArray (); break;
              case 1994653459: cs = "どこに行く？".ToCharArray (); break;
              case 1526336870: cs = "ぜひぜひ\u3000試してみてなのです。".ToCharArray (); break;
              case 1967699485: cs = "ナビゲーションを見る？".ToCharArray (); break;
              case 1792845186: cs = "ﾌﾟｯﾁﾝﾊﾟｽﾞﾙを解いて、".ToCharArray (); break;
              case 2079832814: cs = "ﾀｲﾄﾙへ戻るのです。".ToCharArray (); break;
              case 2049382877: cs = "アイテム".ToCharArray (); break;
              case 1775459811: cs = "お楽しみ".ToCharArray (); break;
              case 1883849150: cs = "ゲームオーバーなので".ToCharArray (); break;
              case 1553778236: cs = "ラッパの".ToCharArray (); break;
              case 1926471555: cs = "南アメリカ".ToCharArray (); break;
              case 2094670909: cs = "アフリカ".ToCharArray (); break;
              case 2115732862: cs = "消去されます。".ToCharArray (); break;
              case 1520908625: cs = "コレクションに".ToCharArray (); break;
              case 2132310408: cs = "メニューから選んでね！".ToCharArray (); break;
              case 1570032194: cs = "プッチンの音を選んでね！".ToCharArray (); break;
              case 1492375438: cs = "音ですよー！".ToCharArray (); break;
              case 1671614977: cs = "決定キー\u3000\u3000\u3000：ｴｱｷｬｯﾌﾟを潰す".ToCharArray (); break;
              case 1896052340: cs = "左上の数字のヒントを参考にしよう。".ToCharArray (); break;
              case 2058275375: cs = "・・・で".ToCharArray (); break;
              case 1556310060: cs = "間を空けて、１匹ずつ隠れているって".ToCharArray (); break;
              case 1464677398: cs = "いくつ間を空けて隠れているかは、".ToCharArray (); break;
              case 1762910251: cs = "ゴム犬が、勝手にプチプチプチッ".ToCharArray (); break;
              case 1819088062: cs = "プッチンのいないエアキャップには".ToCharArray (); break;
              case 2114869068: cs = "トゲッチ\u3000\u3000を、踏むと".ToCharArray (); break;
              case 1963462104: cs = "なるから気をつけてね。".ToCharArray (); break;
              case 1480448816: cs = "トゲッチということになるよね！".ToCharArray (); break;
              case 1883526183: cs = "大きな数字のヒントを使って、".ToCharArray (); break;
              case 1599095870: cs = "ゴム犬が潰したプッチンの中で".ToCharArray (); break;
              case 1767679171: cs = "プッチンサンダーで雷をおこし、".ToCharArray (); break;
              case 1884799305: cs = "赤プッチンの数が多いと、".ToCharArray (); break;
              case 2017078287: cs = "潰れているとき・・・".ToCharArray (); break;
              case 1505097769: cs = "ヒントの５の意味は、".ToCharArray (); break;
              case 1743719712: cs = "見つけて、潰すようにしましょう！".ToCharArray (); break;
              case 2126396433: cs = "◇ゲームオーバーについて".ToCharArray (); break;
              case 1526369048: cs = "◇エアキャップをまとめて潰したい".ToCharArray (); break;
              case 1519919559: cs = "もし、この数字が、０になると".ToCharArray (); break;
              case 1652749402: cs = "モードは、ワールドモード、".ToCharArray (); break;
              case 1565921864: cs = "２つがありますですよー！".ToCharArray (); break;
              case 1848582940: cs = "プチッとするには、右ソフトキーを".ToCharArray (); break;
              case 1852803356: cs = "プッチンウェーブで、波をおこし、".ToCharArray (); break;
              case 1951371611: cs = "するけど、メニューから、".ToCharArray (); break;
              case 1772391342: cs = "移動するよ。".ToCharArray (); break;
              case 1905394277: cs = "決定キーと２４６８キーでも、".ToCharArray (); break;
              case 1468597996: cs = "「自分でプチ」に切り替えて、".ToCharArray (); break;
              case 2077561185: cs = "するよ。".ToCharArray (); break;
              case 2050865679: cs = "その間に、プッチンを追い出すと、".ToCharArray (); break;
            }
            // Replaces the array element with a new object of the VM's String class built from cs.
            // The array is changed in place, and the original element objects are no longer
            // referenced from it.
            objs [i] = new JavaCore.JavaObject (env.vm.StringClass, new string (cs));
          }
        }
        // The rebuilt array is written back into static field 40 only in the non-null branch.
        // Static fields of the class are shared, so setting them affects every user of the class.
        jc.static_fields [40].SetObjectArray (objs);
      }
      // Second table, static field 65. Unlike field 40 it has no index-1 gate, so whenever it is
      // non-null every element is rehashed and rebuilt on each call to setImage.
      objs = jc.static_fields [65].GetObjectArray () as JavaCore.JavaObject[];
      // A null array skips this block, and the method returns after the first table.
      if (objs != null) {
        // No element is read before the loop here, so an empty array is accepted: the loop runs
        // zero times and the empty array is written back.
        for (int i = 0; i < objs.Length; ++i) {
          cs = objs [i].fields [0].GetCharArray (); defined = new string (cs);
          // This switch has its own set of keys, separate from the first. A key can appear in
          // both; 4357156 does, mapping to "植物" in each. C# rejects duplicate case labels within
          // one switch, so a new entry whose hash equals an existing key in the same switch fails
          // to compile.
          switch (JavaCore.VM.HashCode (defined)) {
            // As in the first switch, an element whose hash matches no case keeps its own
            // characters in cs.
            case -408513796: cs = "ワイン".ToCharArray (); break;
            case 3977902: cs = "カニ".ToCharArray (); break;
            case 4698: cs = "馬".ToCharArray (); break;
            case 4459: cs = "花".ToCharArray (); break;
            case 4664: cs = "猫".ToCharArray (); break;
            case 4450: cs = "牛".ToCharArray (); break;
            case 4482: cs = "傘".ToCharArray (); break;
            case 4099995: cs = "りす".ToCharArray (); break;
            case -712157298: cs = "雪だるま".ToCharArray (); break;
            case -413027550: cs = "かばん".ToCharArray (); break;
            case -76207639: cs = "ﾏｯｼｭﾙｰﾑ".ToCharArray (); break;
            case 4463: cs = "鶏".ToCharArray (); break;
            case -480530248: cs = "アシカ".ToCharArray (); break;
            case -476838083: cs = "ウサギ".ToCharArray (); break;
            case 4575: cs = "鹿".ToCharArray (); break;
            case -466732208: cs = "ケーキ".ToCharArray (); break;
            case 4502: cs = "犬".ToCharArray (); break;
            case 4554085: cs = "白鳥".ToCharArray (); break;
            case 4547: cs = "狐".ToCharArray (); break;
            case 4043333: cs = "くま".ToCharArray (); break;
            case -1517454236: cs = "かたつむり".ToCharArray (); break;
            case -432561908: cs = "ブーツ".ToCharArray (); break;
            case 3981765: cs = "クマ".ToCharArray (); break;
            case -274511746: cs = "フィッシング".ToCharArray (); break;
            case 4658: cs = "兎".ToCharArray (); break;
            case -1822143956: cs = "ｷｯｽﾞｽｸｰﾀｰ".ToCharArray (); break;
            case -426023334: cs = "ポニー".ToCharArray (); break;
            case -459298920: cs = "スキー".ToCharArray (); break;
            case -1477993742: cs = "ｺｰﾙｾﾝﾀｰ".ToCharArray (); break;
            case 4739419: cs = "恋人".ToCharArray (); break;
            case -37189332: cs = "ﾒｰﾌﾟﾙﾘｰﾌ".ToCharArray (); break;
            case -1013828980: cs = "キャンプ".ToCharArray (); break;
            case -478673587: cs = "イチゴ".ToCharArray (); break;
            case -894914554: cs = "どんぐり".ToCharArray (); break;
            case -289975149: cs = "子供と猫".ToCharArray (); break;
            case 4666: cs = "城".ToCharArray (); break;
            case -451955859: cs = "チーズ".ToCharArray (); break;
            case -1699533193: cs = "ハンドバッグ".ToCharArray (); break;
            case 4263903: cs = "音符".ToCharArray (); break;
            case -472177173: cs = "カメラ".ToCharArray (); break;
            case -587501726: cs = "ﾒﾘｰｺﾞｰﾗﾝﾄﾞ".ToCharArray (); break;
            case 5515921: cs = "蓄音機".ToCharArray (); break;
            case 4485841: cs = "乗馬".ToCharArray (); break;
            case 4575094: cs = "読書".ToCharArray (); break;
            case -1030185548: cs = "ﾋﾞﾘﾔｰﾄﾞﾎﾞｰﾙ".ToCharArray (); break;
            case 4479902: cs = "電源".ToCharArray (); break;
            case -1956949654: cs = "ｺﾝﾋﾟｭｰﾀｰ".ToCharArray (); break;
            case 4445: cs = "家".ToCharArray (); break;
            case 4488703: cs = "足跡".ToCharArray (); break;
            case 59238814: cs = "潜水艦".ToCharArray (); break;
            case -68361820: cs = "人形劇".ToCharArray (); break;
            case 4563: cs = "船".ToCharArray (); break;
            case -327479540: cs = "かきごおり".ToCharArray (); break;
            case -19910169: cs = "鍛冶屋".ToCharArray (); break;
            case -437142976: cs = "パイプ".ToCharArray (); break;
            case 4429977: cs = "小人".ToCharArray (); break;
            case -461151641: cs = "シェフ".ToCharArray (); break;
            case -484223456: cs = "ハロウィーン".ToCharArray (); break;
            case 4614: cs = "車".ToCharArray (); break;
            case 4044191: cs = "ワシ".ToCharArray (); break;
            case -2111224297: cs = "ﾊﾞｯｸﾊﾟｯｶｰ".ToCharArray (); break;
            case -424533736: cs = "ｶﾞｿﾘﾝｽﾀﾝﾄﾞ".ToCharArray (); break;
            case -1771445861: cs = "かぼちゃ".ToCharArray (); break;
            case 4480187: cs = "電話".ToCharArray (); break;
            case 4331882: cs = "眼鏡".ToCharArray (); break;
            case -1261114274: cs = "ﾛｰﾗｰｽｹｰﾄ".ToCharArray (); break;
            case -263777134: cs = "ミーティング".ToCharArray (); break;
            case 4263551: cs = "音楽".ToCharArray (); break;
            case -462924708: cs = "サンタ".ToCharArray (); break;
            case 4052904: cs = "すし".ToCharArray (); break;
            case -1705243889: cs = "ｸﾘｽﾏｽﾂﾘｰ".ToCharArray (); break;
            case 4306842: cs = "画家".ToCharArray (); break;
            case -1474968914: cs = "風車と木".ToCharArray (); break;
            case -595823470: cs = "チューリップ".ToCharArray (); break;
            case -1442934377: cs = "ちょんまげ".ToCharArray (); break;
            case -381648998: cs = "ねずみ".ToCharArray (); break;
            case 4769: cs = "鳩".ToCharArray (); break;
            case 4466648: cs = "天秤".ToCharArray (); break;
            case -400140612: cs = "すいか".ToCharArray (); break;
            case 3977926: cs = "カモ".ToCharArray (); break;
            case 4615450: cs = "老人".ToCharArray (); break;
            case -487018760: cs = "猫と金魚鉢".ToCharArray (); break;
            case 4343383: cs = "子供".ToCharArray (); break;
            case 4656962: cs = "裏庭".ToCharArray (); break;
            case 4567090: cs = "釣り".ToCharArray (); break;
            case -1130824286: cs = "少年と少女".ToCharArray (); break;
            case -303642394: cs = "宇宙船".ToCharArray (); break;
            case -2120856702: cs = "ケーブルカー".ToCharArray (); break;
            case 4588420: cs = "雄牛".ToCharArray (); break;
            case -1593912269: cs = "トランペット".ToCharArray (); break;
            case -1461697770: cs = "宇宙飛行士".ToCharArray (); break;
            case -243737727: cs = "ｽﾍﾟｰｽｼｬﾄﾙ".ToCharArray (); break;
            case -1587103125: cs = "ﾄﾗﾝﾍﾟｯﾄ吹き".ToCharArray (); break;
            case -1862078007: cs = "ﾜｼﾝﾄﾝ大統領".ToCharArray (); break;
            case -360422410: cs = "やかん".ToCharArray (); break;
            case 4224262: cs = "騎士".ToCharArray (); break;
            case 4243760: cs = "王様".ToCharArray (); break;
            case -447264258: cs = "テニス".ToCharArray (); break;
            case -1592844586: cs = "ｼｪｰｸｽﾋﾟｱ".ToCharArray (); break;
            case -435332431: cs = "ビール".ToCharArray (); break;
            case 4317454: cs = "教会".ToCharArray (); break;
            case -204105858: cs = "牡牛座".ToCharArray (); break;
            case 4393: cs = "亀".ToCharArray (); break;
            case 4505100: cs = "農夫".ToCharArray (); break;
            case -413413580: cs = "お羊座".ToCharArray (); break;
            case 4314945: cs = "恐竜".ToCharArray (); break;
            case -36886092: cs = "双子座".ToCharArray (); break;
            case -1514933085: cs = "さそり座".ToCharArray (); break;
            case -2514005: cs = "天秤座".ToCharArray (); break;
            case -37695254: cs = "射手座".ToCharArray (); break;
            case -360419235: cs = "やぎ座".ToCharArray (); break;
            case 4274390: cs = "工場".ToCharArray (); break;
            case -438036745: cs = "バッグ".ToCharArray (); break;
            case 4505188: cs = "農民".ToCharArray (); break;
            case 4866: cs = "木".ToCharArray (); break;
            case 4553: cs = "虎".ToCharArray (); break;
            case 4594312: cs = "盆栽".ToCharArray (); break;
            case -437066119: cs = "パンダ".ToCharArray (); break;
            case -69079541: cs = "自転車".ToCharArray (); break;
            case -823482730: cs = "猫とネズミ".ToCharArray (); break;
            case 3997098: cs = "タコ".ToCharArray (); break;
            case -442862967: cs = "ﾛｰﾗｰｺｰｽﾀｰ".ToCharArray (); break;
            case -1921009682: cs = "シュノーケル".ToCharArray (); break;
            case -478624581: cs = "インク".ToCharArray (); break;
            case -452765983: cs = "ダンス".ToCharArray (); break;
            case 4700104: cs = "野兎".ToCharArray (); break;
            case -429725031: cs = "ベッド".ToCharArray (); break;
            case 4773: cs = "豚".ToCharArray (); break;
            case -1952894166: cs = "ブルドッグ".ToCharArray (); break;
            case 4343579: cs = "子猫".ToCharArray (); break;
            case 53571: cs = "3時".ToCharArray (); break;
            case 4069243: cs = "なす".ToCharArray (); break;
            case -970861344: cs = "スピーカー".ToCharArray (); break;
            case 4549019: cs = "闘牛".ToCharArray (); break;
            case -186101946: cs = "チャップリン".ToCharArray (); break;
            case -451916459: cs = "チェス".ToCharArray (); break;
            case 4289543: cs = "花嫁".ToCharArray (); break;
            case -435332474: cs = "ビーチ".ToCharArray (); break;
            case -13705762: cs = "笛奏者".ToCharArray (); break;
            case -157808547: cs = "看護婦".ToCharArray (); break;
            case -440815910: cs = "ネズミ".ToCharArray (); break;
            case -2058865255: cs = "花婿と花嫁".ToCharArray (); break;
            case -891769433: cs = "少女と子馬".ToCharArray (); break;
            case 4795: cs = "羊".ToCharArray (); break;
            case -1361663024: cs = "ダッシュ".ToCharArray (); break;
            case -434368546: cs = "ピエロ".ToCharArray (); break;
            case 4372333: cs = "寝室".ToCharArray (); break;
            case -421337325: cs = "あひる".ToCharArray (); break;
            case 4409859: cs = "女性".ToCharArray (); break;
            case -480504236: cs = "アヒル".ToCharArray (); break;
            case -1220773137: cs = "あいさつ".ToCharArray (); break;
            case -104351940: cs = "金魚鉢".ToCharArray (); break;
            case -493692063: cs = "目玉焼き".ToCharArray (); break;
            case -478632273: cs = "イルカ".ToCharArray (); break;
            case 4295507: cs = "飲酒".ToCharArray (); break;
            case -409356540: cs = "くじら".ToCharArray (); break;
            case 77609034: cs = "トラクター".ToCharArray (); break;
            case -420489807: cs = "モップ".ToCharArray (); break;
            case -1234012546: cs = "イチゴジャム".ToCharArray (); break;
            case 4357156: cs = "植物".ToCharArray (); break;
            case -413063167: cs = "かかし".ToCharArray (); break;
            case -844376579: cs = "ｱｲｽｸﾘｰﾑ".ToCharArray (); break;
            case 4289832: cs = "花瓶".ToCharArray (); break;
            case 4700033: cs = "野菜".ToCharArray (); break;
            case -728730695: cs = "シャワー".ToCharArray (); break;
            case -891682930: cs = "少女と小鳥".ToCharArray (); break;
            case -57473643: cs = "女の子".ToCharArray (); break;
            case 81014341: cs = "白い鳥".ToCharArray (); break;
            case 4345: cs = "海".ToCharArray (); break;
            case -1390268254: cs = "ダイバー".ToCharArray (); break;
            case -1900082510: cs = "フラミンゴ".ToCharArray (); break;
            case 4407: cs = "靴".ToCharArray (); break;
            case -445447975: cs = "トカゲ".ToCharArray (); break;
            case 4728: cs = "鷹".ToCharArray (); break;
            case -355801012: cs = "らくだ".ToCharArray (); break;
            case -1197042897: cs = "エジプト".ToCharArray (); break;
            case -78006095: cs = "コーヒー".ToCharArray (); break;
            case -426030948: cs = "ポット".ToCharArray (); break;
            case 4343365: cs = "子牛".ToCharArray (); break;
            case -11081916: cs = "なわとび".ToCharArray (); break;
            case -54587805: cs = "体操座り".ToCharArray (); break;
            case 3996124: cs = "ゾウ".ToCharArray (); break;
            case -376987231: cs = "ひよこ".ToCharArray (); break;
            case 4433670: cs = "床屋".ToCharArray (); break;
            case -436153182: cs = "ヒヨコ".ToCharArray (); break;
            case -413065998: cs = "かえる".ToCharArray (); break;
            case 4316850: cs = "散歩".ToCharArray (); break;
            case -459246925: cs = "スモモ".ToCharArray (); break;
            case -110387335: cs = "飛び込み".ToCharArray (); break;
            case 4464: cs = "魚".ToCharArray (); break;
            case -472176220: cs = "カモメ".ToCharArray (); break;
            case -451854013: cs = "チョウ".ToCharArray (); break;
            case -121291094: cs = "子ガモ".ToCharArray (); break;
            case -468475457: cs = "クラゲ".ToCharArray (); break;
            case 4507088: cs = "太陽".ToCharArray (); break;
            case 4386650: cs = "時間".ToCharArray (); break;
            case 4440567: cs = "蛇口".ToCharArray (); break;
            case 4588533: cs = "風船".ToCharArray (); break;
            case 4038811: cs = "お金".ToCharArray (); break;
            case 4745: cs = "凧".ToCharArray (); break;
            case -935839436: cs = "ハチドリ".ToCharArray (); break;
            case 4228291: cs = "鉛筆".ToCharArray (); break;
            case 4286884: cs = "芋虫".ToCharArray (); break;
            case -449106454: cs = "ツバメ".ToCharArray (); break;
            case 4527: cs = "枝".ToCharArray (); break;
            case 4321: cs = "雨".ToCharArray (); break;
            case -411155522: cs = "きりん".ToCharArray (); break;
            case -136890232: cs = "クロコダイル".ToCharArray (); break;
            case -1933667477: cs = "ガチョウ".ToCharArray (); break;
            case -1687181904: cs = "ハイキング".ToCharArray (); break;
            case -459286327: cs = "スズメ".ToCharArray (); break;
            case -1805074051: cs = "おばちゃん".ToCharArray (); break;
            case -8696418: cs = "バルーン".ToCharArray (); break;
            case -354812155: cs = "りんご".ToCharArray (); break;
            case 4082723: cs = "へび".ToCharArray (); break;
            case 4042294: cs = "ロバ".ToCharArray (); break;
            case -1240791123: cs = "ｶｯﾌﾟとｽﾌﾟｰﾝ".ToCharArray (); break;
            case 3981770: cs = "クモ".ToCharArray (); break;
            case 4043307: cs = "くつ".ToCharArray (); break;
            case -632276648: cs = "トロフィー".ToCharArray (); break;
            case -421370984: cs = "あくび".ToCharArray (); break;
            case -1363463041: cs = "ダチョウ".ToCharArray (); break;
            case 4691: cs = "波".ToCharArray (); break;
            case 89009315: cs = "はちみつ".ToCharArray (); break;
            case -417671171: cs = "うさぎ".ToCharArray (); break;
            case -417650990: cs = "うなぎ".ToCharArray (); break;
            case 39462113: cs = "雪かき".ToCharArray (); break;
            case 4490432: cs = "登山".ToCharArray (); break;
            case -472273307: cs = "カート".ToCharArray (); break;
            case -1919999341: cs = "エンジェル".ToCharArray (); break;
            case -241815449: cs = "演奏者".ToCharArray (); break;
            case -310074937: cs = "ダイビング".ToCharArray (); break;
            case 4389: cs = "猿".ToCharArray (); break;
            case 4550933: cs = "卓球".ToCharArray (); break;
            case -265221056: cs = "ビーチボール".ToCharArray (); break;
            case -1375627581: cs = "砲丸投げ".ToCharArray (); break;
            case 4472142: cs = "聖火".ToCharArray (); break;
            case -140157025: cs = "建設者".ToCharArray (); break;
            case -421305177: cs = "あん馬".ToCharArray (); break;
            case -472169534: cs = "カラス".ToCharArray (); break;
            case -1928050037: cs = "ドラゴン".ToCharArray (); break;
            case -313181290: cs = "プリンセス".ToCharArray (); break;
            case -801312694: cs = "のぞき見".ToCharArray (); break;
            case -1266544565: cs = "サーフィン".ToCharArray (); break;
            case -154199558: cs = "皿回し".ToCharArray (); break;
            case -713985001: cs = "シンバル".ToCharArray (); break;
            case 4729: cs = "滝".ToCharArray (); break;
            case -255554158: cs = "衛星放送".ToCharArray (); break;
            case -463867817: cs = "ゴミ箱".ToCharArray (); break;
            case -1611364329: cs = "テディベア".ToCharArray (); break;
            case -1237587536: cs = "ﾌﾗﾜｰｶﾞｰﾙ".ToCharArray (); break;
            case 4012495: cs = "ハト".ToCharArray (); break;
            case 4479989: cs = "忍者".ToCharArray (); break;
            case 4377352: cs = "新聞".ToCharArray (); break;
            case -1687209450: cs = "ビリヤード".ToCharArray (); break;
            case -400081035: cs = "すもう".ToCharArray (); break;
            case 1525111580: cs = "ライオン".ToCharArray (); break;
            case 1513449942: cs = "カルガモ".ToCharArray (); break;
            case 1102454151: cs = "ふくろう".ToCharArray (); break;
            case 566074148: cs = "ﾌﾞﾘｰﾌｹｰｽ".ToCharArray (); break;
            case 1488672805: cs = "トンネル".ToCharArray (); break;
            case 1837207641: cs = "アーチェリー".ToCharArray (); break;
            case 962224344: cs = "キューピット".ToCharArray (); break;
            case 792188762: cs = "ロケット".ToCharArray (); break;
            case 1569411938: cs = "ﾃｰﾌﾟﾚｺｰﾀﾞｰ".ToCharArray (); break;
            case 89519940: cs = "望遠鏡".ToCharArray (); break;
            case 869006102: cs = "タキシード".ToCharArray (); break;
            case 95825077: cs = "父と子".ToCharArray (); break;
            case 166331668: cs = "腕時計".ToCharArray (); break;
            case 2027653079: cs = "手のひら".ToCharArray (); break;
            case 1621832554: cs = "ﾀﾂﾉｵﾄｼｺﾞ".ToCharArray (); break;
            case 999067616: cs = "スケート".ToCharArray (); break;
            case 660622956: cs = "ﾊﾞｰｽﾃﾞｰｹｰｷ".ToCharArray (); break;
            case 841524050: cs = "犬の散歩".ToCharArray (); break;
            case 604696587: cs = "オフィス".ToCharArray (); break;
            case 774968763: cs = "カウボーイ".ToCharArray (); break;
            case 1991608158: cs = "ﾊﾞｽｹｯﾄﾎﾞｰﾙ".ToCharArray (); break;
            case 1995131118: cs = "ボクサー".ToCharArray (); break;
            case 1310224309: cs = "ｺｰﾋｰｼｮｯﾌﾟ".ToCharArray (); break;
            case 1788452948: cs = "サムライ".ToCharArray (); break;
            case 1732065386: cs = "サイコロ".ToCharArray (); break;
            case 809473635: cs = "ゴースト".ToCharArray (); break;
            case 1861998813: cs = "老人夫婦".ToCharArray (); break;
            case 1341342906: cs = "ワタリドリ".ToCharArray (); break;
            case 1379404572: cs = "ﾌｨﾙﾑﾌﾟﾛｼﾞｪｸﾀ".ToCharArray (); break;
            case 141244985: cs = "エイリアン".ToCharArray (); break;
            case 355693851: cs = "サンセット".ToCharArray (); break;
            case 1479427924: cs = "トラック".ToCharArray (); break;
            case 169954553: cs = "飛行機".ToCharArray (); break;
            case 831900165: cs = "ロボット".ToCharArray (); break;
            case 1875788657: cs = "風船と少年".ToCharArray (); break;
            case 196500595: cs = "アームチェア".ToCharArray (); break;
            case 1916348629: cs = "キャンディー".ToCharArray (); break;
            case 1220735132: cs = "バレリーナ".ToCharArray (); break;
            case 204958974: cs = "懐中時計".ToCharArray (); break;
            case 2049421336: cs = "アイロン".ToCharArray (); break;
            case 211681381: cs = "荷物運び".ToCharArray (); break;
            case 551260047: cs = "スクーター".ToCharArray (); break;
            case 1457140156: cs = "カクテル".ToCharArray (); break;
            case 186323703: cs = "立ち話".ToCharArray (); break;
            case 432634303: cs = "ベビーカー".ToCharArray (); break;
            case 1760686737: cs = "サッカー".ToCharArray (); break;
            case 918464523: cs = "ゴンドラ".ToCharArray (); break;
            case 958579348: cs = "ｱﾙｺｰﾙﾗﾝﾌﾟ".ToCharArray (); break;
            case 694203380: cs = "ナイトライト".ToCharArray (); break;
            case 1007191148: cs = "インク入れ".ToCharArray (); break;
            case 2123264534: cs = "アンテナ".ToCharArray (); break;
            case 919348207: cs = "ろうそく".ToCharArray (); break;
            case 636112591: cs = "赤ちゃん".ToCharArray (); break;
            case 351210994: cs = "ヘリコプター".ToCharArray (); break;
            case 1422400764: cs = "怪しい人".ToCharArray (); break;
            case 1279031464: cs = "ボール遊び".ToCharArray (); break;
            case 1147899841: cs = "水上スキー".ToCharArray (); break;
            case 1808524912: cs = "おしゃぶり".ToCharArray (); break;
            case 370124021: cs = "ミシン糸".ToCharArray (); break;
            case 1745354729: cs = "くじゃく".ToCharArray (); break;
            case 1649889611: cs = "はりねずみ".ToCharArray (); break;
            case 1671935277: cs = "少女とチョウ".ToCharArray (); break;
            case 1570796024: cs = "ﾐｭｰｼﾞｼｬﾝ".ToCharArray (); break;
            case 1807346810: cs = "プードル".ToCharArray (); break;
            case 130072723: cs = "てんとう虫".ToCharArray (); break;
            case 1620299645: cs = "おにぎり".ToCharArray (); break;
            case 382094820: cs = "ミツバチ".ToCharArray (); break;
            case 202959197: cs = "木の下".ToCharArray (); break;
            case 526280344: cs = "チンパンジー".ToCharArray (); break;
            case 1928383349: cs = "掃除用具".ToCharArray (); break;
            case 1709800255: cs = "アナコンダ".ToCharArray (); break;
            case 202953443: cs = "木と家".ToCharArray (); break;
            case 1475626913: cs = "カップル".ToCharArray (); break;
            case 601869128: cs = "さくらんぼ".ToCharArray (); break;
            case 876421788: cs = "にわとり".ToCharArray (); break;
            case 133854643: cs = "フルーツ".ToCharArray (); break;
            case 283840096: cs = "ペンギン".ToCharArray (); break;
            case 106625254: cs = "ブルド―ザー".ToCharArray (); break;
            case 1949240471: cs = "マーメイド".ToCharArray (); break;
            case 169954743: cs = "飛行船".ToCharArray (); break;
            case 1783800827: cs = "サボテン".ToCharArray (); break;
            case 452632630: cs = "携帯電話".ToCharArray (); break;
            case 1578046568: cs = "鳥の巣作り".ToCharArray (); break;
            case 1184518061: cs = "ｸﾞﾛｰﾌﾞ".ToCharArray (); break;
            case 2058155418: cs = "ウェイター".ToCharArray (); break;
          }
          // As in the first table, unmatched elements are also replaced by new String objects that
          // carry their original characters.
          objs [i] = new JavaCore.JavaObject (env.vm.StringClass, new string (cs));
        }
        // The array was changed in place and is stored back through SetObjectArray, the same way
        // the first table is.
        jc.static_fields [65].SetObjectArray (objs);
      }
    }
  }
  /// <summary>
  /// Native body for the presenter event method. It works only while the receiver's int field 5
  /// equals 1. For each of the receiver's three media slots whose presenter sent the event, it sets
  /// the slot's state from the event type, may call the presenter's method 16, and forwards the
  /// event to the slot's listener through the listener class's method 10. The updated state array
  /// is then stored back in field 2.
  /// </summary>
  private sealed class mediaAction : JavaCore.Method {
    /// <summary>
    /// Execute pops four values: two ints, the presenter and this.
    /// </summary>
    public mediaAction () : base (49) {
	// Unlike setImage, the count is written as one literal that already includes the receiver.
	this.parameters_size = this.parameters_real_size = 4;
    }
    /// <summary>
    /// Pushes nothing back for its own result, matching the void descriptor. Values it pushes are
    /// consumed by the Java methods it invokes.
    /// </summary>
    public override void Execute (JavaCore.Environment env) {
      // Arguments come off in reverse of their push order: the second int first, then the first
      // int, then the presenter, and the receiver last. PopInt is used for the two ints, and Pop
      // for the references.
      int param = env.DataStack.PopInt ();
      int type = env.DataStack.PopInt ();
      // May be null if the popped value is not a JavaObject. In that case it can only match a null
      // slot in the comparison below.
      JavaCore.JavaObject presenter = env.DataStack.Pop () as JavaCore.JavaObject;
      // The receiver supplies all per-slot state through its numbered fields.
      JavaCore.JavaObject thiz = env.DataStack.Pop () as JavaCore.JavaObject;
      // Fields 0, 2, 3 and 6 are used as per-slot arrays indexed by k from 0 to 2. Each must have
      // at least three elements whenever field 5 equals 1.
      JavaCore.JavaObject[] mArr = thiz.fields [0].GetObjectArray() as JavaCore.JavaObject[];
      // Per-slot state values; the branches below write 0 or 1 into the matching slot.
      int[] mSt = thiz.fields [2].GetIntArray ();
      // Per-slot byte flags; any nonzero byte counts as set in the test below.
      byte[] mLoop = thiz.fields [3].GetByteArray ();
      // A single int that gates all of the handling below.
      int mCtrl = thiz.fields [5].GetInt ();
      // Per-slot listener objects; a null entry means no forwarding for that slot.
      JavaCore.JavaObject[] mListener = thiz.fields [6].GetObjectArray () as JavaCore.JavaObject[];
      // Any value other than 1 returns at once: no state change, no listener call, and no
      // write-back to field 2. The four popped arguments are not restored to the stack.
      if (mCtrl != 1)
	return;
      // The loop does not stop at the first match. If the same presenter sits in more than one
      // slot, each such slot is updated and its listener called, in slot order.
      for (int k = 0; k < 3; ++k) {
        // Only slots holding the event's presenter react; the other slots keep their state, and
        // their listeners are not called.
        if (presenter == mArr[k]) {
          // A type other than 1, 2 or 3 matches no case and leaves the state unchanged, but the
          // listener call after the switch still runs for that slot.
          switch (type) {
            // Type 1 sets the slot's state to 1.
            case 1:
                mSt [k] = 1;
                break;
            // Types 2 and 3 share one branch. Worked cases: type 3 with a nonzero loop flag calls
            // the presenter's method 16 and sets state 1; type 3 with a zero flag sets state 0;
            // type 2 sets state 0 whatever the flag.
            case 2:
            case 3:
                // The type == 3 test is needed because type 2 also reaches this branch. Without
                // it, a type-2 event on a slot with its loop flag set would also call method 16.
                if (mLoop [k] != 0 && type == 3) {
                  // The presenter is pushed as the only stack value before its class's method 16
                  // runs. That method therefore receives the presenter as its receiver and no
                  // further arguments.
                  env.DataStack.Push (mArr [k]);
                  // Runs synchronously through the environment before the state is set. Whatever
                  // method 16 does, the slot ends this branch in state 1.
                  env.ExecuteFromNative (mArr [k].jc.methods [16]);
                  mSt [k] = 1;
                } else {
                  // Covers type 2 and type 3 without a loop flag.
                  mSt [k] = 0;
                }
                break;
          }
          // The listener gets the same four values that were popped, pushed back in the original
          // order (receiver, presenter, type, param), so its method 10 sees the first call's
          // arguments.
          if (mListener [k] != null) {
            env.DataStack.Push (mListener [k]);
            env.DataStack.Push (presenter);
            env.DataStack.Push (type);
            // param goes on last, so it is the top value when the listener's method 10 starts,
            // just as it was when this method began.
            env.DataStack.Push (param);
            // The listener is called after this slot's state has been set in mSt, and before the
            // next slot is examined.
            env.ExecuteFromNative (mListener [k].jc.methods [10]);
          }
	}
      }
      // Runs after all three slots have been examined, even when none matched; only the early
      // return above skips it.
      thiz.fields [2].SetIntArray (mSt);
    }
  }
  /// <summary>
  /// Native body for x.b()V. It adds one to the receiver's int field 4 on every call. Only when the
  /// method of the environment's current frame is ao's a()Z does it also rebuild the string array
  /// in field 6, choosing replacement texts by hash. It pushes nothing back, matching the void
  /// descriptor.
  /// </summary>
  private sealed class x_b : JavaCore.Method {
    /// <summary>
    /// The value passed to the base constructor differs from the one used by mediaAction.
    /// </summary>
    public x_b () : base (20) {
      // Only the receiver: the descriptor ()V takes no arguments.
      this.parameters_size = this.parameters_real_size = 1;
    }
    public override void Execute (JavaCore.Environment env) {
      // The receiver is the only stack value, so it is the only pop.
      JavaCore.JavaObject thiz = env.DataStack.Pop () as JavaCore.JavaObject;
      {
        // The counter is updated before the frame check, so it advances however the method is
        // reached. Example: a field holding 7 reads 8 after this call.
        int count = thiz.fields [4].GetInt ();
        ++count;
        thiz.fields [4].SetInt (count);
        // Class name and method name (with its descriptor) are compared as exact strings. Called
        // from any other method, this is a pure counter and field 6 is never read.
        if (env.current.method.className == "ao" && env.current.method.methodName == "a()Z") {
          // Field 6 is read as an object array; the null check below covers an unset field.
          JavaCore.JavaObject[] objs = thiz.fields [6].GetObjectArray ()as JavaCore.JavaObject[];
          // When the array is null, nothing further happens and field 6 is not written.
          if (objs != null) {
            String defined; Char[] c;
            // Index 1 is read before the loop, so the array needs at least two elements.
            c = objs [1].fields [0].GetCharArray (); defined = new String (c);
            // The hash is computed once here and compared against six keys in the gate below.
            int defined_n = JavaCore.VM.HashCode (defined);
            // Gate: index 1 must hash to one of six keys, and the chain below rewrites each of
            // them. On a later call, the rewrite runs only if index 1 still holds text with one of
            // these hashes.
            if (defined_n == 4335132 || defined_n == -86257846 || defined_n == -1046634959 || defined_n == 1548596693 || defined_n == 881538210 || defined_n == 518761197) {
              // Every element is visited and replaced by a new String object, whether or not its
              // hash is in the chain.
              for (int i = 0; i < objs.Length; ++i) {
                c = objs [i].fields [0].GetCharArray (); defined = new String (c);
                // An if/else chain rather than a switch: keys are tested in order and the first
                // equal one wins. A hash found nowhere in the chain leaves c as the element's own
                // characters.
                int n = JavaCore.VM.HashCode (defined);
                if (n == 0) {
                  c = @"".ToCharArray ();
                } else if (n == 4335132) {
                  c = @"終了".ToCharArray (); // 終了
                } else if (n == 85812) {
                  c = @"WEB".ToCharArray (); // [WEB]
                } else if (n == 4504074) {
                  c = @"接続".ToCharArray ();
                } else if (n == 4687216) {
                  c = @"戻る".ToCharArray (); // [戻る]
                } else if (n == 6451927) {
                  c = @"ﾒﾆｭｰ".ToCharArray ();
                } else if (n == 5820640) {
                  c = @"ｽﾀｯﾌ".ToCharArray ();
                } else if (n == -1074668091) {
                  c = @"アプリを終了します。".ToCharArray ();
                } else if (n == -86257846) {
                  // The '@' characters are part of the replacement and are kept as written. '@' is
                  // also listed in slot 2's character table, and slot 2's registrar is the one
                  // that installs x_b.
                  c = @"---------インフォメーション---------@   G-modeのwebサイトに接続すると    @   オススメサービスや、各種情報     @   製品に関するお問い合わせ先を     @   ご確認頂けます。                 @------------------------------------@  「接続」を選択すると通信します。  ".ToCharArray ();
                } else if (n == -654297290) {
                  c = @"このアプリはワイド画面でも遊べ@ます。ワイド画面で遊びますか？@（この設定はオプション画面でも@変更できます。）".ToCharArray ();
                } else if (n == -1894128570) {
                  c = @"遊びたいモードを@選んでね！".ToCharArray ();
                } else if (n == -1046634959) {
                  c = @"ゲレンデを気持ちよく@滑る基本のモードよ".ToCharArray ();
                } else if (n == -1041432407) {
                  c = @"華麗で素敵なスノボー@マンと１対１のバトル！".ToCharArray ();
                } else if (n == -522436940) {
                  c = @"音楽の音量を変えるよ@←→キーで切り替えてね".ToCharArray ();
                } else if (n == -27179754) {
                  c = @"効果音の音量を変えるよ@←→キーで切り替えてね".ToCharArray ();
                } else if (n == -66694632) {
                  c = @"ケータイの振動の@アリナシを切り替えるよ".ToCharArray ();
                } else if (n == -787042408) {
                  c = @"スノボーマンとは、超高速スノボー@アクションゲームである！".ToCharArray ();
                } else if (n == -1329393777) {
                  c = @"うん、空中にカレーが浮いてるね。@細かいツッコミは受け付けないよ！".ToCharArray ();
                } else if (n == -1513406326) {
                  c = @"カレーを取ると得点が増える。@手が届かない時はジャンプしよう！".ToCharArray ();
                } else if (n == -257499344) {
                  c = @"つまり凄いスピードで乗れば@上り坂でもその速度で走れるのだ！".ToCharArray ();
                } else if (n == -2742859) {
                  c = @"乗っている時に↓キーで@下に降りることもできる。".ToCharArray ();
                } else if (n == -1324080270) {
                  c = @"この時に↑キー・→キー・←キーの@どれかを押し続けることで".ToCharArray ();
                } else if (n == -510796861) {
                  c = @"いろいろなトリックを@行うことができる！".ToCharArray ();
                } else if (n == -1183491924) {
                  c = @"↑キーは貰える得点が低いけど@長時間飛んでいられるトリック。".ToCharArray ();
                } else if (n == -686073052) {
                  c = @"→キー・←キーは落下が速いけど@高得点を狙えるトリックだ。".ToCharArray ();
                } else if (n == -545890767) {
                  c = @"操作は普通のトリックと同じだけど@着地の寸前でトリックをやめて…".ToCharArray ();
                } else if (n == -944082584) {
                  c = @"さて、あそびかたのレクチャーは@ここまで！".ToCharArray ();
                } else if (n == -327667082) {
                  c = @"それでは、グットラック！".ToCharArray ();
                } else if (n == -1999903830) {
                  c = @"滑ってるときに→マーク@が出ると加速チャンスよ".ToCharArray ();
                } else if (n == -297884470) {
                  c = @"トリック中に↓マークが@出ると地面が近い証拠よ".ToCharArray ();
                } else if (n == -771534066) {
                  c = @"グラインドレールは↓@キーで降りられるよ".ToCharArray ();
                } else if (n == -557371976) {
                  c = @"このゲレンデには恐ろし@い都市伝説があるそうよ".ToCharArray ();
                } else if (n == -1315552298) {
                  c = @"スノボーマンの正体は謎@につつまれてるらしいわ".ToCharArray ();
                } else if (n == -823906105) {
                  c = @"まさに泣いて馬謖を切る@って感じね！".ToCharArray ();
                } else if (n == -1889123700) {
                  c = @"スタッフロールは最後ま@で見た方がいいらしいわ".ToCharArray ();
                } else if (n == -874839929) {
                  c = @"噂ではサーフィンマン@ってのがいるらしいわ".ToCharArray ();
                } else if (n == -880365182) {
                  c = @"ここが地獄の一丁目よ！@覚悟するといいわ！".ToCharArray ();
                } else if (n == -1667024754) {
                  c = @"トリックモードはＡ以上@じゃないと失敗になるよ".ToCharArray ();
                } else if (n == -1710969811) {
                  c = @"回転を変えると@落下軌道を変えられるよ".ToCharArray ();
                } else if (n == -682733023) {
                  c = @"まさにトリックの@通勤快速って感じね！".ToCharArray ();
                } else if (n == -1624494081) {
                  c = @"ここのゲレンデには大き@なクマがでるらしいわ".ToCharArray ();
                } else if (n == -1328939874) {
                  c = @"アナタならまだやれる@はずよ！".ToCharArray ();
                } else if (n == -1969302985) {
                  c = @"アッパレーだね！@やるじゃん！".ToCharArray ();
                } else if (n == -1578024291) {
                  c = @"なんということでしょう@ハイスコア更新だよ！".ToCharArray ();
                } else if (n == -303471924) {
                  c = @"クリアーって出てるけど@このモードでは失敗よ".ToCharArray ();
                } else if (n == -1349106933) {
                  c = @"もう一息だったわね@再チャレンジよ！".ToCharArray ();
                } else if (n == -1876948958) {
                  c = @"ギリギリ勝利よ！@際どい勝負だったわね".ToCharArray ();
                } else if (n == -1459386713) {
                  c = @"完全勝利ね！！@凄いじゃない！".ToCharArray ();
                } else if (n == -1421583190) {
                  c = @"ハイスコア更新よ！@過去より今！未来なの！".ToCharArray ();
                } else if (n == -573745938) {
                  c = @"上を向いた矢印の看板は@ジャンプの合図なのよ".ToCharArray ();
                } else if (n == -354583870) {
                  c = @"たまにはカレーに頼らず@ルートを探してみて".ToCharArray ();
                } else if (n == -2066908162) {
                  c = @"隠れたルートを探して@上へ上へと登るのよ".ToCharArray ();
                } else if (n == -247900435) {
                  c = @"それにしても登山ぐらい@リフト使えばいいのに‥".ToCharArray ();
                } else if (n == -1805958115) {
                  c = @"生きて帰ってこれた事が@既にもう奇跡よ‥".ToCharArray ();
                } else if (n == -1722640398) {
                  c = @"なるべくジャンプ台の@頂点から飛ぶのがコツよ".ToCharArray ();
                } else if (n == -1411382190) {
                  c = @"横トリックは落下が速い@から着地成功が鍵ね".ToCharArray ();
                } else if (n == -2012517769) {
                  c = @"ゴールジャンプ台が一つ@とは限らないわよ".ToCharArray ();
                } else if (n == -803252993) {
                  c = @"時には自分の限界に@挑戦してみるのも大切よ".ToCharArray ();
                } else if (n == -1379622986) {
                  c = @"これまでの最高を更新！@スノボーマンの走行データが今の@走行データに上書きされました！".ToCharArray ();
                } else if (n == -324425473) {
                  c = @"トリックによるトリックのための@究極のモード！「トリックモード」@が遊べるようになったよ！".ToCharArray ();
                } else if (n == -270343649) {
                  c = @"白銀のヒーロー「スノボーマン」と@戦う「バトルモード」が遊べるよう@になったよ！".ToCharArray ();
                } else if (n == 6630055) {
                  c = @"ﾘﾄﾗｲ".ToCharArray ();
                } else if (n == 180171944) {
                  c = @"ｽｷｯﾌﾟ".ToCharArray ();
                } else if (n == 1290854946) {
                  c = @"通信エラーが発生いたしました。@電波状態によっては接続できない@場合もございます。@また、通信エラーはメンテナンス@による場合もございますので、@ご了承ください。".ToCharArray ();
                } else if (n == 273108039) {
                  c = @"トリックメインの@ちょっと難しいモードよ".ToCharArray ();
                } else if (n == 1122674314) {
                  c = @"ここはまだお楽しみ！".ToCharArray ();
                } else if (n == 2098795579) {
                  c = @"ゲームの設定を@アナタ好みに変更してね".ToCharArray ();
                } else if (n == 1828502669) {
                  c = @"スノボーマンってなに？@そんなヒトはここから！".ToCharArray ();
                } else if (n == 1027386899) {
                  c = @"遊びたいゲレンデを@↑↓キーで選んでね！".ToCharArray ();
                } else if (n == 1399896577) {
                  c = @"ワイド画面で遊ぶか@どうかを切り替えるよ".ToCharArray ();
                } else if (n == 197351194) {
                  c = @"メニューにもどりまーす".ToCharArray ();
                } else if (n == 881538210) {
                  c = @"いろいろなゲレンデを@吹雪のように激しく走り抜けよう！".ToCharArray ();
                } else if (n == 1226827656) {
                  c = @"ジャンプは↑キーか決定キーだ！@タイミングをみて上手く飛ぼう！".ToCharArray ();
                } else if (n == 2025259349) {
                  c = @"スピードが出すぎて怖いときは@←キーでブレーキできるぞ！".ToCharArray ();
                } else if (n == 1952994779) {
                  c = @"慎重にコースを進みたいときは@ブレーキを上手く使おう！".ToCharArray ();
                } else if (n == 1570384240) {
                  c = @"緑のレールはグラインドレール。@乗った時のスピードを保って進む。".ToCharArray ();
                } else if (n == 144776293) {
                  c = @"上手く乗りこなして@ショートカットを狙ってみよう！".ToCharArray ();
                } else if (n == 481750615) {
                  c = @"ジャンプ台の上でジャンプすると@トリックタイムに突入だ！".ToCharArray ();
                } else if (n == 1356963126) {
                  c = @"上手く使い分けて@高得点をめざそう！".ToCharArray ();
                } else if (n == 1562461673) {
                  c = @"おっ！今キャラの前に@矢印が出たことに気づいたかな？".ToCharArray ();
                } else if (n == 178891429) {
                  c = @"キャラの前に矢印が出ているときに@→キーを押すと‥。".ToCharArray ();
                } else if (n == 1278193379) {
                  c = @"一気に加速するハイスピードモード@になるよ！".ToCharArray ();
                } else if (n == 1404840101) {
                  c = @"うん、このジャンプ台は@さっき紹介したのと違うよね。".ToCharArray ();
                } else if (n == 518986780) {
                  c = @"これは実はゴールのジャンプ台。@最後の見せ場ってやつさ！".ToCharArray ();
                } else if (n == 558922579) {
                  c = @"↓キーを押してポーズをキメる！".ToCharArray ();
                } else if (n == 978378348) {
                  c = @"ポーズを上手く決められると高得点@を貰えるぞ！がんばれ！".ToCharArray ();
                } else if (n == 754628964) {
                  c = @"でも、やっぱり「習うより慣れろ」@実際に遊んでコツをつかもう！".ToCharArray ();
                } else if (n == 1548596693) {
                  c = @"クリア後のランクは@４種類あるみたい".ToCharArray ();
                } else if (n == 950993567) {
                  c = @"障害物を上から踏むと@一気に加速できるよ".ToCharArray ();
                } else if (n == 1128849177) {
                  c = @"スキー場のランチといえ@ばやっぱりカレーだよね".ToCharArray ();
                } else if (n == 1300577688) {
                  c = @"横トリックは落下が速い@けど得点は倍だよ".ToCharArray ();
                } else if (n == 341868327) {
                  c = @"さしずめゲレンデ王子@ってところね".ToCharArray ();
                } else if (n == 442781379) {
                  c = @"西新宿に美味しい@カレー屋があるそうよ".ToCharArray ();
                } else if (n == 1613091699) {
                  c = @"私ココア！趣味は温泉@旅行と豆腐作りよ".ToCharArray ();
                } else if (n == 1946598593) {
                  c = @"私ココア！今あなたの@後ろにいるの".ToCharArray ();
                } else if (n == 549483214) {
                  c = @"トリックは決めポーズを@とらないと得点半減だよ".ToCharArray ();
                } else if (n == 1393671069) {
                  c = @"スノボーマンは空は飛べ@ないらしいわ".ToCharArray ();
                } else if (n == 719459990) {
                  c = @"カツカレーにソースは@通の間では有名よ！".ToCharArray ();
                } else if (n == 2145218375) {
                  c = @"Ｓランクを12個とると@何かが起きるみたい".ToCharArray ();
                } else if (n == 1551376763) {
                  c = @"この先に進んだら大変な@ことになるわよ！！！".ToCharArray ();
                } else if (n == 1870314031) {
                  c = @"ゴールに向かって突き@進むの！まさに青春ね！".ToCharArray ();
                } else if (n == 375529418) {
                  c = @"けいろくけいろく・・・@ただの独り言よ！".ToCharArray ();
                } else if (n == 91844228) {
                  c = @"トリックモードは岩場に@入るとミスになるよ".ToCharArray ();
                } else if (n == 1126691137) {
                  c = @"スケボーマンVSスノボ@ーマン！・・悪くないわ".ToCharArray ();
                } else if (n == 1129560181) {
                  c = @"トリックモードはタイム@は関係ないらしいわ".ToCharArray ();
                } else if (n == 1987269079) {
                  c = @"私はそんな餌にはつられ@ないわよ！".ToCharArray ();
                } else if (n == 518761197) {
                  c = @"ブラボーオーブラボー！@とにかくおめでとー！".ToCharArray ();
                } else if (n == 94692135) {
                  c = @"すごいすごいー！@Ｓランクゲットね！".ToCharArray ();
                } else if (n == 241821857) {
                  c = @"華麗なトリックに観客@も総立ちよ！".ToCharArray ();
                } else if (n == 1513218654) {
                  c = @"スペシャル素晴しいわ！@トリックの貴公子ね！".ToCharArray ();
                } else if (n == 1861845253) {
                  c = @"まだ進化を続けるのね！@なんて恐ろしい子！".ToCharArray ();
                } else if (n == 1359057591) {
                  c = @"見事なまでの完敗ね。@もう一度出直しましょう".ToCharArray ();
                } else if (n == 1314950199) {
                  c = @"一つだけ勝ったくらい@じゃダメだわ！".ToCharArray ();
                } else if (n == 378801805) {
                  c = @"自分自身との勝負って@わりと熱くなるわね！".ToCharArray ();
                } else if (n == 2080098227) {
                  c = @"じゃじゃーん！@中身は私でしたー♪".ToCharArray ();
                } else if (n == 1867439134) {
                  c = @"カレー美味しいんだから@もっと取ってみましょ".ToCharArray ();
                } else if (n == 1660749280) {
                  c = @"グラインドレールの@乗り降りは早めにね".ToCharArray ();
                } else if (n == 319496214) {
                  c = @"縦と横のトリックを使い@分けるのがポイントよ".ToCharArray ();
                } else if (n == 671640362) {
                  c = @"早めにジャンプするよう@心がけてみて".ToCharArray ();
                } else if (n == 587728639) {
                  c = @"トモペンギンを避ける@タイミングが鍵よ".ToCharArray ();
                } else if (n == 1071280474) {
                  c = @"トモペンギンを力強く踏@むの！こう！(ズシャッ)".ToCharArray ();
                } else if (n == 1997047509) {
                  c = @"矢印看板を目印にして@トリックの切替が鍵よ".ToCharArray ();
                } else if (n == 2049255920) {
                  c = @"新しいゲレンデが遊べるように@なったよ！早速滑りに行こう！".ToCharArray ();
                }
                // Each element, matched or not, is replaced in place by a new object of the VM's
                // String class.
                objs [i] = new JavaCore.JavaObject (env.vm.StringClass, new String (c));
              }
              // The array, changed in place, is stored back into field 6 only when the index-1
              // gate passed. Elements already replaced stay replaced either way, because they were
              // changed in the array itself.
              thiz.fields [6].SetObject (objs);
            }
          }
        }
      }
    }
  }
}
}
