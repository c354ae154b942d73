/*
 * Writes sample form template text files into the utility folder, and saves or restores the
 * website account settings as AES-encrypted Base64 text in the settings folder. WebSite_Sample
 * creates the folder if needed and writes each template only when no file of that name exists, so
 * files already there are left as they are. AccountWrite joins sixteen string fields with CRLF in
 * a fixed order, encrypts them through EncryptToBase64 with the form's key and iv, and overwrites
 * the account file. AccountRead reverses this through DecryptFromBase64 and assigns the lines back
 * to the same fields in the same order; if the file is absent, it writes the current field values
 * instead. Each of these three methods catches its own errors, prepends them to txb_ProcDisplay
 * and shows a message box rather than rethrowing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using MailKit.Net.Pop3;
using MailKit.Security;
using MailKit;
using MimeKit;
using System.Text.RegularExpressions;
using ZenneLio.Properties;

namespace ZenneLio
{
	public partial class frmWebSiteCreate : Form
	{
		//  雛型（テンプレート）ファイルのサンプル生成
		private void WebSite_Sample()
		{
			// A failure on any template ends the whole loop, but files written in earlier rounds
			// stay on disk.
			try
			{
				//  AmpiTa資材フォルダの無いときは作成する
				if (Directory.Exists(str_Path_Utility)) { } else
				{
					// CreateDirectory also creates any missing parent folders; the returned
					// DirectoryInfo is not used afterwards.
					DirectoryInfo di = Directory.CreateDirectory(str_Path_Utility);
				}

				//  毎回 十五（とおり）、書式出力
				for (intRound = 0; intRound < 15; intRound++)
				{

					//  まず、ファイル名の設定
					string Path_Sample_FileName = "";
					// Each body starts with a title line and ends with a closing message. Between
					// them, each line is comma-separated: an eight-digit code, two empty columns,
					// a True/False flag, a label, and then either choice texts or one prompt text.
					// Every template here has exactly eight such field lines, and shorter forms
					// are padded with "00000000,,,False,," rows (case 1 has two real fields plus
					// six padding rows).
					string Path_Sample_msg_body = "";
					// intRound is a form field, not a local, and runs from 0 to 14. Rounds 13 and
					// 14 both fall to default and use the same file name, so round 14 always finds
					// the file written by round 13 (or earlier) and skips it.
					switch (intRound)
					{
						case 0:
							Path_Sample_FileName = "[ZenneLio form] 救援・受援確認用（見本・雛型）";
							Path_Sample_msg_body = "救援申出・受援受付\r\n00000011,,,True,氏名,本人氏名\r\n00000004,,,True,職種・専門,1.医師(救急・災害),2.医師(外科系),3.医師(内科系),4.医師(精神系),5.医師,6.看護師,7.その他医療従事者(要コメント),8.医療関係者(要コメント),9.その他(要コメント)\r\n00000004,,,True,想定救援事項,1.災害医療(緊急外来・救護所等),2.平時の医療(病棟・一般外来),3.後方支援(非医療行為),4.未定・不問,5.ほか\r\n00000002,,,True,派遣元,1.個人,2.DMAT等,3.医療機関,4.学会等,5.その他法人,6.ほか\r\n00000001,,,False,出発地・移動手段,出発地や現在地、移動手段、経路、装備品、車種など可能な限りお知らせください。\r\n00000001,,,False,予定人数,可能であれば人数。不明の場合は単身か複数かだけでもお願いします。\r\n00000001,,,True,連絡先,電話やメールなど複数ご記載ください（輻輳・混信中）\r\n00000001,,,False,自由記載,複数名の場合の人員構成、資器材持込有無、確認事項などお知らせください。\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						case 1:
							Path_Sample_FileName = "[ZenneLio form] 安否のみ確認（見本・雛型）";
							Path_Sample_msg_body = "安否確認\r\n00000011,,,True,氏名,安否確認対象者氏名\r\n00000002,,,True,安否,安全・無事,それ以外\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n現況をお知らせください。";
							break;
						case 2:
							Path_Sample_FileName = "[ZenneLio form] 自治会・町内会・地域コミュニティ安否確認用（見本・雛型）";
							Path_Sample_msg_body = "自治会・町内会・地域コミュニティ安否確認\r\n00000001,,,True,世帯代表者,【必須】世帯主、屋号などわかるようにご記入ください。\r\n00000002,,,True,安否,1.緊急事態(Help me!), 2.救助・救護を求む, 3.手伝い・手助け希望, 4.無事(お手伝いできる者がいます), 5.無事, 6.ほか\r\n00000002,,,False,自宅等状況,1.建物内捜索希望(Help me!),2.建物損傷(接近注意・危険),3.建物損傷(注意),4.設備等損傷,4.軽微・無傷,5.ほか\r\n00000002,,,False,避難状況,1.自宅生活継続・在宅避難,2.避難所(泰明小学校),3.避難所(銀座中学校),4.築地本願寺,5.知人・親戚宅,6.ホテル等,7.車中泊,8.所在不定,9.ほか\r\n00000002,,,False,町会班名,1班, 2班, 3班, 4班, 5班, 6班, 7班, 8班, 9班, 10班, 11班, 12班\r\n00000002,,,False,住所(町丁),中央区銀座１丁目,中央区銀座２丁目,中央区銀座３丁目,中央区銀座４丁目,中央区銀座５丁目,中央区銀座６丁目,中央区銀座７丁目,中央区銀座８丁目,中央区銀座９丁目,その他（コメント記入）\r\n00000001,,,False,住所(残り),捜索隊の安全確保のため正確な住所入力にご協力ください。\r\n00000001,,,False,自由記載,（任意）自由コメント欄（400文字以内で自由記載。事務局は混乱している可能性がありますので長文はお控えください。）\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						case 3:
							Path_Sample_FileName = "[ZenneLio form] Confirmation_of_community_safety(template)";
							Path_Sample_msg_body = "Confirmation of community safety\r\n00000001,,,True,Name,Please write the name of the resident or the name of the store.\r\n00000002,,,True,Safety,1.emergency (Help me!), 2.need rescue, 3.want help, 4.safe (I can help), 5.safe, 6.etc.\r\n00000002,,,False,Building Damage,1.Building search request(Help me!),2.Building damage(Danger),3.Building damage(Caution),4.Facility damage,4.Minor/No damage,5.Others\r\n00000002,,,False,Evacuation status,1.continue living at home, 2.evacuation shelter (elementary school), 3.evacuation shelter (junior high school), 4.Honganji Temple, 5.acquaintance/relative's house, 6.hotel etc., 7.overnight in car, 8.whereabouts unknown, 9.other\r\n00000002,,,False,Town Council Group,1,2,3,4,5,6,7,8,9,10,11,12\r\n00000002,,,False,Address (town/street),Ginza 1-chome,Ginza 2-chome,Ginza 3-chome,Ginza 4-chome,Ginza 5-chome,Ginza 6-chome,Ginza 7-chome,Ginza 8-chome,Ginza 9-chome,Other (please enter a comment)\r\n00000001,,,False,Address (street number),Please enter your address accurately to ensure the safety of the search team.\r\n00000001,,,False,Free comment,Free comment field (400 characters max.) Please refrain from long sentences as HQ may be confused)\r\nPlease contact us using the input form.";
							break;
						case 4:
							Path_Sample_FileName = "[ZenneLio form] 感染症対策 感染・濃厚接触・安否確認用（見本・雛型）";
							Path_Sample_msg_body = "感染症対策 感染・濃厚接触・安否確認\r\n00000001,,,True,氏名,【必須】氏名\r\n00000002,,,True,種別,職員,職員以外\r\n00000002,,,True,体温,37.5℃未満,37.5℃以上,39℃以上,その他\r\n00000004,,,True,症状,せき・くしゃみ・呼吸苦,鼻水,咽頭痛,倦怠感,頭痛,下痢・腹痛,味覚異常・嗅覚異常等,該当なし\r\n00000002,,,True,検査・診断,陽性（確定）,陽性（保健所未確定）,陰性,検査していない,ほか\r\n00000002,,,True,濃厚接触,濃厚接触（確定）,濃厚接触疑い,なし\r\n00000002,,,True,来院・来所予定,本日,明日,１週間以内,予定なし,未定\r\n00000001,,,False,自由記載,（任意）自由コメント欄（400文字以内で自由記載。事務局は混乱している可能性がありますので長文はお控えください。）\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						case 5:
							// Cases 5, 7 and default take their file names from form fields
							// instead of literals, so the name written is whatever those fields
							// hold when this runs.
							Path_Sample_FileName = str_FormTemplate_FileName_KansenQ1;
							Path_Sample_msg_body = "感染症対策 ［健康観察］ 感冒様症状・呼吸器症状確認\r\n00000001,,,True,氏名,【必須】氏名\r\n00000002,,,True,回答,無症状,症状や兆候がある\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n\u3000あなたのいまの症状についてご回答ください。感染の兆候が見られる場合は所定の方法でご連絡ください。";
							break;
						case 6:
							Path_Sample_FileName = "[ZenneLio form] 研修参加確認用（見本・雛型）";
							// This title embeds the current year and month at creation time.
							// Because existing files are never rewritten, the month stays as it
							// was on the first run.
							Path_Sample_msg_body = DateTime.Now.ToString("yyyy年M月") + "度定期研修参加確認\r\n00000001,,,True,氏名,【必須入力】受講者氏名\r\n00000002,,,True,出欠,1.当日参加,2.後日動画視聴,3.欠席,4.ほか\r\n00000002,,,False,所属,1.医師,2.看護部,3.薬剤部,4.診療技術部,5.事務部,6.委託業者,7.ほか\r\n00000002,,,False,配属先,1.医局,2.初療・外来,3.手術,4.2F東,5.3F東,6.3F西,7.診療技術(各科),8.医事・クラーク,9.事務(各課),10.企業・外部,11.ほか\r\n00000001,,,False,当日連絡先,内線等\r\n00000001,,,False,職員番号,職員番号\r\n00000002,,,False,BLS研修アンケート,1.ACLS受講済(5年以内),2.BLS受講済(院内認定取得),3.3年以内受講なし,4.不明・ほか\r\n00000001,,,False,自由記載,連絡事項があればお知らせください。\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						case 7:
							Path_Sample_FileName = str_FormTemplate_FileName_ARS_YesNo;
							Path_Sample_msg_body = "会場アンケート\r\n00000002,,,True,回答,Yes,No\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\n00000000,,,False,,\r\nアンケートにご協力ください(Audience Response System)";
							break;
						case 8:
							Path_Sample_FileName = "[ZenneLio form] 研修後アンケート調査用（見本・雛型）";
							Path_Sample_msg_body = "研修アンケート\r\n00000002,,,True,全体満足度,満足,不満はない,不満や課題がある\r\n00000002,,,False,曜日・時間,良い,曜日が良くない,時間帯が良くない,良くない\r\n00000002,,,False,配布資料,多すぎる,ちょうどよい,少ない\r\n00000002,,,False,講演１（内容）,大変わかりやすい,理解できた・わかった,わかりづらかった\r\n00000002,,,False,講演１（テーマ）,再度取り上げて欲しい,今回で十分,課題感の無いテーマ\r\n00000002,,,False,講演２（内容）,大変わかりやすい,理解できた・わかった,わかりづらかった\r\n00000002,,,False,講演２（テーマ）,再度取り上げて欲しい,今回で十分,課題感の無いテーマ\r\n00000001,,,False,ご意見,今回の研修、次回に向けたご意見などお寄せください。\r\nご回答願います。";
							break;
						case 9:
							Path_Sample_FileName = "[ZenneLio form] 患者[予約外来]来院可否状況・安否確認用（見本・雛型）";
							Path_Sample_msg_body = "来院可否状況・安否確認\r\n00000011,,,True,患者氏名,【必須】患者名\r\n00000002,,,True,来院,1.予約どおり来院,2.予約変更希望,3.近医・他院で受診（当院へは来院しない）,4.処方箋（薬・酸素等）のみ希望,5.ほか\r\n00000002,,,False,予約内容,1.定期受診・定期処方,2.初診・新規,3.検査,4.処置,5.知らない・忘れた,6.ほか\r\n00000002,,,False,生活拠点,1.自宅,2.高齢者施設等,3.避難所,4.疎開先（知人宅・親戚宅等）,5.車中泊,6.ほか\r\n00000011,,,False,診察券ID,（任意）診察券番号\r\n00000011,,,False,連絡先,（任意）電話番号、メールアドレスなど\r\n00000001,,,False,所在情報,（任意）居場所情報（住所や駅名など自由記載）\u3000\u3000※移動中の場合は移動手段や到着見込み（所感）をご連絡ください。\r\n00000001,,,False,自由記載,（任意）自由コメント欄（400文字以内で自由記載。事務局は混乱している可能性がありますので長文はお控えください。）\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						case 10:
							Path_Sample_FileName = "[ZenneLio form] 患者[透析]来院可否状況・安否確認用（見本・雛型）";
							Path_Sample_msg_body = "来院可否状況・安否確認\r\n00000011,,,True,患者氏名,【必須】患者名\r\n00000002,,,True,来院,1.来院済(在院・入院),2.行けない・行かない,3.移動中,4.予定している／検討中,5.ほか\r\n00000002,,,True,定期通院,1.月水金(1)AM,2.月水金(2)PM,3.月水金(3)夜,4.火木土(1)AM,5.火木土(2)PM,6.火木土(3)夜,7.ほか\r\n00000011,,,False,診察券ID,（任意）診察券番号\r\n00000011,,,False,電話番号,（任意）電話番号\r\n00000011,,,False,連絡先,（任意）メールアドレスなど\r\n00000001,,,False,所在情報,（任意）居場所情報（住所や駅名など自由記載）\u3000\u3000※移動中の場合は移動手段や到着見込み（所感）をご連絡ください。\r\n00000001,,,False,自由記載,（任意）自由コメント欄（400文字以内で自由記載。事務局は混乱している可能性がありますので長文はお控えください。）\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						case 11:
							Path_Sample_FileName = "[ZenneLio form] 患者[透析]支援透析アンケート調査用（見本・雛型）";
							Path_Sample_msg_body = "支援透析アンケート\r\n00000001,,,True,氏名,【必須入力】患者氏名\r\n00000004,,,False,移動手段,1.集合して集団移動,2.自力で支援先施設へ移動,3.移動不可,4.わからない\r\n00000002,,,False,集合場所１：当院,1.来院可,2.不可,3.わからない\r\n00000002,,,False,集合場所２：市役所,1.参集可,2.不可,3.わからない\r\n00000002,,,False,集合場所３：高速IC,1.参集可,2.不可,3.わからない\r\n00000002,,,False,家族の同伴,1.必要,2.不要,3.わからない\r\n00000002,,,False,最終透析日,月曜,火曜,水曜,木曜,金曜,土曜,日曜\r\n00000001,,,False,自由記載,連絡事項があればお知らせください。\r\n当院での透析不可時の遠隔地支援透析の準備中です。ご回答願います。";
							break;
						case 12:
							Path_Sample_FileName = "[ZenneLio form] 店舗営業状況（見本・雛型）";
							Path_Sample_msg_body = "店舗営業状況\r\n00000011,,,True,店名,【必須入力】店名\r\n00000002,,,False,営業状況, 営業(平常どおり), 営業(臨時態勢),休業\r\n00000011,,,False,営業時間,営業時間\r\n00000011,,,False,定休日,定休日\r\n00000002,,,False,再開予定,営業中,数日中再開,一週間以内,未定\r\n00000011,,,False,連絡先,店舗連絡先\r\n00000011,,,False,所在地,所在地\r\n00000001,,,False,コメント,（任意）周辺状況や営業時間、再開予定など自由にコメント\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
						default:
							Path_Sample_FileName = str_FormTemplate_FileName_SanShu;
							Path_Sample_msg_body = "参集状況・安否確認\r\n00000011,,,True,氏名,【必須入力】氏名\r\n00000002,,,True,参集, 1.参集済（出勤済）, 2.欠席・参集困難, 3.移動中, 4.参集予定・検討中, 5.その他\r\n00000011,,,False,所属,（任意）所属\r\n00000011,,,False,職員番号,（任意）職員番号\r\n00000011,,,False,電話番号,（任意）電話番号\r\n00000011,,,False,連絡先,（任意）メールアドレス・LINE・SNSなど\r\n00000001,,,False,所在情報,（任意）居場所情報（住所や駅名など自由記載）\u3000\u3000※移動中の場合は移動手段や到着見込み（所感）をご連絡ください。\r\n00000001,,,False,コメント,（任意）自由コメント欄（400文字以内で自由記載。事務局は混乱している可能性がありますので長文はお控えください。）\r\n以下フォームでご連絡ください。必須入力項目には『(*)』印が付いています。";
							break;
					}
					// The path is folder + backslash + name + ".txt", so the template's display
					// name is also its file name.
					string Path_Sample_FullPath = str_Path_Utility + @"\" + Path_Sample_FileName + ".txt";
					//  ファイルの存在可否を確認
					if (File.Exists(Path_Sample_FullPath))
					{
					}
					//  資材フォルダに既存の雛型ファイルが無ければ作成する
					else
					{
						//  雛型（テンプレート）ファイルの生成
						StreamWriter Path_Sample = new StreamWriter(Path_Sample_FullPath, false, System.Text.Encoding.UTF8);
						// StreamWriter with Encoding.UTF8 writes a byte-order mark, and WriteLine
						// adds a trailing newline after the closing message.
						Path_Sample.WriteLine(Path_Sample_msg_body);
						Path_Sample.Close();
						// New log entries are put in front of the existing text, so the newest
						// entry is on top.
						txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Path_Sample_FileName + "雛型（テンプレート）ファイル自動生成" + Environment.NewLine + txb_ProcDisplay.Text;
					}
				}
			}
			catch (Exception ex)
			{
				// If an error occurs case the message should be displayed to the user
				string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + "[Error Code] (HResult): " + Environment.NewLine + ex.HResult + Environment.NewLine + Environment.NewLine + "[Object] (Source): " + Environment.NewLine + ex.Source + Environment.NewLine + Environment.NewLine + "[Method] (TargetSite): " + Environment.NewLine + ex.TargetSite;
				// The error block goes above the earlier log text, marked off by the closing line,
				// and is then repeated in a modal message box.
				txb_ProcDisplay.Text = strError + Environment.NewLine + " = - = -  Error information ends here. Sorry.  - = - = " + Environment.NewLine + Environment.NewLine + txb_ProcDisplay.Text;
				MessageBox.Show(Resources.str_Message_Error + Environment.NewLine + Environment.NewLine + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Console.WriteLine(ex.Message);
			}
		}

		//  Webアカウントの処理　暗号化
		private static async Task<string> EncryptToBase64(string plainText, byte[] key, byte[] iv)
		{
			// Encoding.Unicode is UTF-16 little-endian, two bytes per char: a 10-char text gives
			// 20 bytes.
			byte[] src = System.Text.Encoding.Unicode.GetBytes(plainText);
			Console.WriteLine(String.Format("平文のバイト型配列の長さ={0}", src.Length));

			// AesManaged defaults to CBC mode with PKCS7 padding; CreateEncryptor throws if key is
			// not 16, 24 or 32 bytes or iv is not 16 bytes.
			using (AesManaged am = new AesManaged())
			using (ICryptoTransform encryptor = am.CreateEncryptor(key, iv))
			using (MemoryStream outStream = new MemoryStream())
			{
				// The CryptoStream must be disposed before outStream is read, because disposing
				// writes the final padded block. The ciphertext is the next multiple of 16 above
				// the input: 20 bytes become 32, and 32 bytes become 48.
				using (CryptoStream cs =
					  new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
				{
					// 暗号化する
					await cs.WriteAsync(src, 0, src.Length);
				}

				byte[] result = outStream.ToArray();
				// Only lengths are logged here, never the plaintext or key.
				Console.WriteLine(String.Format("暗号のバイト型配列の長さ={0}", result.Length));

				// Base64文字列に変換して結果を返す
				return Convert.ToBase64String(result);
			}
		}
		/// ユーザセットアップCSVファイルへ、アカウント情報を記載・保存
		private async Task AccountWrite()
		{
			// The line order below is the file format: AccountRead assigns ReadLine results in
			// exactly this order, so adding or moving a field must be done in both places. A null
			// field concatenates as an empty line and reads back as "", not null. A value
			// containing a line break would shift every later field by one on reading.
			try
			{
				//  書込
				string plainText = str_Web_Mail_To_Address + "\r\n" +
					str_Web_Mail_To_Name + "\r\n" +
					str_Web_Mail_Receive_Address + "\r\n" +
					str_Web_Mail_Receive_Name + "\r\n" +
					str_Web_Account_ID + "\r\n" +
					str_Web_Account_Password + "\r\n" +
					str_Web_Initial_FTP_Server + "\r\n" +
					str_Web_Initial_FTP_Directory + "\r\n" +
					str_Web_Initial_FTP_Ascii + "\r\n" +
					str_Web_Initial_FTP_PASV + "\r\n" +
					str_Web_PostSite_Directory + "\r\n" +
					str_Web_PostSite_LocalFolder + "\r\n" +
					str_Web_OfficialSite_Directory + "\r\n" +
					str_Web_OfficialSite_LocalFolder + "\r\n" +
					str_Web_DataShare_Directory + "\r\n" +
					str_Web_DataShare_LocalFolder;
				// key and iv are form fields shared with AccountRead; text written with one pair
				// can only be decrypted with the same pair.
				string encrypted = await EncryptToBase64(plainText, key, iv);

				// The file is overwritten (append false) and holds a single Base64 string.
				string CSVsaveFilePath = str_Path_Settings + @"\ZenneLio_WebSiteAccount.txt";
				StreamWriter fileCSVwrite = new StreamWriter(CSVsaveFilePath, false, System.Text.Encoding.UTF8);

				// Write rather than WriteLine, so no newline follows the Base64 text.
				fileCSVwrite.Write(encrypted);
				fileCSVwrite.Close();
			}
			catch (Exception ex)
			{
				string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + "[Error Code] (HResult): " + Environment.NewLine + ex.HResult + Environment.NewLine + Environment.NewLine + "[Object] (Source): " + Environment.NewLine + ex.Source + Environment.NewLine + Environment.NewLine + "[Method] (TargetSite): " + Environment.NewLine + ex.TargetSite;
				txb_ProcDisplay.Text = strError + Environment.NewLine + " = - = -  Error information ends here. Sorry.  - = - = " + Environment.NewLine + Environment.NewLine + txb_ProcDisplay.Text;
				MessageBox.Show(Resources.str_Message_Error + Environment.NewLine + Environment.NewLine + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Console.WriteLine(ex.Message);
			}
		}
		/// <summary>
		/// FromBase64String throws FormatException on text that is not valid Base64. A wrong key or
		/// iv usually fails at the padding check with a CryptographicException; AccountRead's catch
		/// reports both.
		/// </summary>
		private static async Task<string> DecryptFromBase64(string base64Text, byte[] key, byte[] iv)
		{
			byte[] src = Convert.FromBase64String(base64Text);

			using (AesManaged am = new AesManaged())
			using (ICryptoTransform decryptor = am.CreateDecryptor(key, iv))
			using (MemoryStream inStream = new MemoryStream(src, false))
			using (MemoryStream outStream = new MemoryStream())
			{
				// The loop reads in 4096-byte chunks until ReadAsync returns 0. A 48-byte
				// ciphertext comes back as one chunk of plaintext with the padding removed.
				using (CryptoStream cs =
					  new CryptoStream(inStream, decryptor, CryptoStreamMode.Read))
				{
					// 復号して、バッファに読み込む
					byte[] buffer = new byte[4096];
					int len = 0;
					while ((len = await cs.ReadAsync(buffer, 0, 4096)) > 0)
					{
						// 復号したデータをバッファから出力ストリームに書き込む
						outStream.Write(buffer, 0, len);
					}
				}

				// Decoded as UTF-16 to match the encoding used in EncryptToBase64.
				byte[] result = outStream.ToArray();

				// 平文の文字列に変換して結果を返す
				return System.Text.Encoding.Unicode.GetString(result);
			}
		}
		/// <summary>
		/// Loads the sixteen account fields from the encrypted file. When no file exists, it
		/// creates one from the fields' current values and returns.
		/// </summary>
		public async Task AccountRead()
		{
			// Every failure below, including a missing folder, bad Base64 or wrong key, ends in
			// the catch, and the fields keep whatever values they had.
			try
			{
				//  ユーザ登録情報読込処理　開始
				Console.WriteLine("暗号キー Setup");

				//  ファイルの存在可否を確認
				string CSVaccountFilePath = str_Path_Settings + @"\ZenneLio_WebSiteAccount.txt";
				// On a first run there is no file, so AccountWrite saves the current in-memory
				// values. Nothing is loaded, and the next call will find the file.
				if (File.Exists(CSVaccountFilePath))
				{
					Console.WriteLine(CSVaccountFilePath);
				}
				else
				{
					await AccountWrite();
					return;
				}

				//  アプリの動作PC：ユーザセットアップ情報 暗号化データ取込
				Microsoft.VisualBasic.FileIO.TextFieldParser MailAuthentication = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSVaccountFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
				// The whole file is read as one string. Because AccountWrite writes no line
				// breaks, this is the complete Base64 text.
				string plainText = MailAuthentication.ReadToEnd();
				MailAuthentication.Close();
				// An empty file returns without touching any field.
				if (string.IsNullOrEmpty(plainText))
				{
					return;
				}
				// The Base64 text is logged, not the decrypted values.
				Console.WriteLine(plainText);
				string decrypted = await DecryptFromBase64(plainText, key, iv);

				//  アプリの動作PC：ユーザセットアップ情報 取込
				StringReader strReadLineText = new StringReader(decrypted);
				// Assignments follow AccountWrite's order exactly. ReadLine returns null once
				// lines run out, so a file with fewer than sixteen lines sets the remaining fields
				// to null.
				str_Web_Mail_To_Address = strReadLineText.ReadLine();
				str_Web_Mail_To_Name = strReadLineText.ReadLine();
				str_Web_Mail_Receive_Address = strReadLineText.ReadLine();
				str_Web_Mail_Receive_Name = strReadLineText.ReadLine();
				str_Web_Account_ID = strReadLineText.ReadLine();
				str_Web_Account_Password = strReadLineText.ReadLine();
				str_Web_Initial_FTP_Server = strReadLineText.ReadLine();
				str_Web_Initial_FTP_Directory = strReadLineText.ReadLine();
				str_Web_Initial_FTP_Ascii = strReadLineText.ReadLine();
				str_Web_Initial_FTP_PASV = strReadLineText.ReadLine();
				str_Web_PostSite_Directory = strReadLineText.ReadLine();
				str_Web_PostSite_LocalFolder = strReadLineText.ReadLine();
				str_Web_OfficialSite_Directory = strReadLineText.ReadLine();
				str_Web_OfficialSite_LocalFolder = strReadLineText.ReadLine();
				str_Web_DataShare_Directory = strReadLineText.ReadLine();
				str_Web_DataShare_LocalFolder = strReadLineText.ReadLine();
			}
			catch (Exception ex)
			{
				// Same error report as in the other methods: the details are prepended to
				// txb_ProcDisplay and also shown in a message box.
				string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + "[Error Code] (HResult): " + Environment.NewLine + ex.HResult + Environment.NewLine + Environment.NewLine + "[Object] (Source): " + Environment.NewLine + ex.Source + Environment.NewLine + Environment.NewLine + "[Method] (TargetSite): " + Environment.NewLine + ex.TargetSite;
				txb_ProcDisplay.Text = strError + Environment.NewLine + " = - = -  Error information ends here. Sorry.  - = - = " + Environment.NewLine + Environment.NewLine + txb_ProcDisplay.Text;
				MessageBox.Show(Resources.str_Message_Error + Environment.NewLine + Environment.NewLine + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Disposes designer components only on an explicit dispose (disposing true); base.Dispose
		/// runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
