/*
 * Carries one app's settings into AppBase.RunApp, which builds the VM and graphics from them and
 * calls the two callbacks.
 */
using System.Collections.Generic;

namespace iAppli {
/// <summary>
/// The settings of one app, set by AppMain and read by AppBase.
/// </summary>
public class AppInfo {
  public delegate bool MethodCallback (Dictionary<string, JavaCore.Method> natives);
  public delegate JavaCore.VM.ProxyHttpPostCallback HttpCallback (Dictionary<string, string> https);

  public JavaCore.Platform.TDevice Device;
  public string ApplicationTokn;
  public string[] ScoreboardTokns;
  public string[] DefinedFontTexts;
  public char[] DefinedFontChars;
  public bool DrawSkip;
  public bool AnalogKeyLeftPulsUse;
  public bool DirKeysToTenKeys;
  public bool PowNoUse;
  public JavaCore.VM.Config VmConfig;
  public iGraphics.Config GraphicsConfig;
  public KeyInput[] OnScreenCtrlKeys;
  public int[] AnalogKey;
  /// <summary>
  /// RunApp hands it the VM's natives before the app starts, so it can add or replace entries.
  /// </summary>
  public MethodCallback MethodCb;
  public HttpCallback HttpCb;
}
}
