using System;

namespace talrovel
{
	/// <summary>
	/// アプリケーション設定クラス（Config\appConfig.xml に XmlSerializer で保存されます）
	/// </summary>
	public class AppConfigClass
	{
		//スタートアップ登録 "on" / "off"
		public string StartUp;

		//mixiへの接続タイムアウト時間(ミリ秒)
		public int TimeOut;

		//起動時の自動ログイン "on" / "off"
		public string AutoLogin;

		//新着メッセージ確認間隔(ミリ秒)
		public int ConfirmMailTerm;

		//新着時のmixiメッセージ自動受信 "on" / "off"
		public string AutoLoadMixiMail;

		//保存メッセージの自動読み込み "on" / "off"
		public string AutoLoadSaveMail;

		//mixiメッセージの自動保存 "on" / "off"
		public string AutoSaveMixiMail;
	}
}
