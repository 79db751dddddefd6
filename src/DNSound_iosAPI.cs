/// <summary>
/// DNSoundLib_iOS（Lib側関数名
/// </summary>
public class DNSound_iosAPI {
	#region API
	#region system
	/// <summary>
	/// 初期化
	/// </summary>
	public const string DNSound_InitSystem = "DNSound_InitSystem";
	/// <summary>
	/// 初期化(オプション付き)
	/// </summary>
	public const string DNSound_InitSystemOption = "DNSound_InitSystemOption";
	/// <summary>
	/// 終了
	/// </summary>
	public const string DNSound_End = "DNSound_End";
	/// <summary>
	/// システムステータスの取得
	/// </summary>
	public const string DNSound_GetSystemStatus = "DNSound_GetSystemStatus";
	/// <summary>
	/// 全体のサスペンド
	/// </summary>
	public const string DNSound_Suspend = "DNSound_Suspend";
	/// <summary>
	/// 全体のサスペンドを解除
	/// </summary>
	public const string DNSound_Resume = "DNSound_Resume";
	#endregion

	#region table
	/// <summary>
	/// テーブル追加
	/// </summary>
	public const string DNSound_AddTable = "DNSound_AddTable";
	/// <summary>
	/// テーブル追加のステータス取得
	/// </summary>
	public const string DNSound_GetAddTableStatus = "DNSound_GetAddTableStatus";
	/// <summary>
	/// テーブル更新
	/// </summary>
	public const string DNSound_UpdateTable = "DNSound_UpdateTable";
	/// <summary>
	/// テーブル更新のステータス取得
	/// </summary>
	public const string DNSound_GetUpdateTableStatus = "DNSound_GetUpdateTableStatus";
	/// <summary>
	/// 入れ替え
	/// </summary>
	public const string DNSound_ReloadTable = "DNSound_ReloadTable";
	/// <summary>
	/// 入れ替えのステータス取得
	/// </summary>
	public const string DNSound_GetReloadTableStatus = "DNSound_GetReloadTableStatus";
	/// <summary>
	/// 解除
	/// </summary>
	public const string DNSound_RemoveAddTable = "DNSound_RemoveAddTable";
	/// <summary>
	/// ラベルごとのロード
	/// </summary>
	public const string DNSound_LoadLabel = "DNSound_LoadLabel";
	/// <summary>
	/// ラベル名でのロード
	/// </summary>
	public const string DNSound_LoadLabelWithName = "DNSound_LoadLabelWithName";
	/// <summary>
	/// ラベルアンロード
	/// </summary>
	public const string DNSound_UnloadLabel = "DNSound_UnloadLabel";
	/// <summary>
	/// ラベル名でのアンロード
	/// </summary>
	public const string DNSound_UnloadLabelWithName = "DNSound_UnloadLabelWithName";
	/// <summary>
	/// テーブル内のラベルをすべてロード
	/// </summary>
	public const string DNSound_LoadAll = "DNSound_LoadAll";
	/// <summary>
	/// テーブル内のラベルをすべてアンロード
	/// </summary>
	public const string DNSound_UnloadAll = "DNSound_UnloadAll";
	/// <summary>
	/// ロード済みか？
	/// </summary>
	public const string DNSound_IsLoadedLabel = "DNSound_IsLoadedLabel";
	/// <summary>
	/// ロード済みか？(ラベル名)
	/// </summary>
	public const string DNSound_IsLoadedLabelWithName = "DNSound_IsLoadedLabelWithName";
	/// <summary>
	/// ロード待ち中ラベル総数取得
	/// </summary>
	public const string DNSound_GetLoadWaitLabelNum = "DNSound_GetLoadWaitLabelNum";
	/// <summary>
	/// ステージロード
	/// </summary>
	public const string DNSound_LoadStage = "DNSound_LoadStage";
	/// <summary>
	/// ステージロード(ステージ名)
	/// </summary>
	public const string DNSound_LoadStageWithName = "DNSound_LoadStageWithName";
	/// <summary>
	/// ステージアンロード
	/// </summary>
	public const string DNSound_UnloadStage = "DNSound_UnloadStage";
	/// <summary>
	/// ステージアンロード(ステージ名)
	/// </summary>
	public const string DNSound_UnloadStageWithName = "DNSound_UnloadStageWithName";
	/// <summary>
	/// Streamラベルのロード
	/// </summary>
	public const string DNSound_LoadStreamLabel = "DNSound_LoadStreamLabel";
	/// <summary>
	/// StaticMemoryラベルのロード
	/// </summary>
	public const string DNSound_LoadStaticMemoryLabel = "DNSound_LoadStaticMemoryLabel";
	/// <summary>
	/// キャッシュデータのクリーン
	/// </summary>
	public const string DNSound_CleanCache = "DNSound_CleanCache";
	#endregion

	#region table load/unload
	/// <summary>
	/// テーブルロード
	/// </summary>
	public const string DNSound_LoadTable = "DNSound_LoadTable";
	/// <summary>
	/// テーブルアンロード
	/// </summary>
	public const string DNSound_UnloadTable = "DNSound_UnloadTable";
	#endregion

	#region play/stop/pause
	/// <summary>
	/// 再生
	/// </summary>
	public const string DNSound_Play = "DNSound_Play";
	/// <summary>
	/// 再生(ラベル名)
	/// </summary>
	public const string DNSound_PlayWithName = "DNSound_PlayWithName";
	/// <summary>
	/// 再生(オプション付き)
	/// </summary>
	public const string DNSound_PlayOption = "DNSound_PlayOption";
	/// <summary>
	/// 再生(ラベル名)(オプション付き)
	/// </summary>
	public const string DNSound_PlayOptionWithName = "DNSound_PlayOptionWithName";
	/// <summary>
	/// ダッキング終了
	/// </summary>
	public const string DNSound_DuckingEnd = "DNSound_DuckingEnd";
	/// <summary>
	/// ダッキング終了(ラベル名)
	/// </summary>
	public const string DNSound_DuckingEndWithName = "DNSound_DuckingEndWithName";
	/// <summary>
	/// 再生スタートポジションのリセット
	/// </summary>
	public const string DNSound_ResetPlayStartPosition = "DNSound_ResetPlayStartPosition";
	/// <summary>
	/// 再生スタートポジションのリセット(ラベル名)
	/// </summary>
	public const string DNSound_ResetPlayStartPositionWithName = "DNSound_ResetPlayStartPositionWithName";
	/// <summary>
	/// 現在の再生スタートポジションをすべてリセット
	/// </summary>
	public const string DNSound_ResetAllPlayStartPosition = "DNSound_ResetAllPlayStartPosition";
	/// <summary>
	/// インスタンスでの停止
	/// </summary>
	public const string DNSound_Stop = "DNSound_Stop";
	/// <summary>
	/// ラベルでの停止
	/// </summary>
	public const string DNSound_StopLabel = "DNSound_StopLabel";
	/// <summary>
	/// ラベル名での停止
	/// </summary>
	public const string DNSound_StopLabelWithName = "DNSound_StopLabelWithName";
	/// <summary>
	/// カテゴリでの停止
	/// </summary>
	public const string DNSound_StopCategory = "DNSound_StopCategory";
	/// <summary>
	/// カテゴリ名での停止
	/// </summary>
	public const string DNSound_StopCategoryWithName = "DNSound_StopCategoryWithName";
	/// <summary>
	/// マスターでの停止
	/// </summary>
	public const string DNSound_StopMaster = "DNSound_StopMaster";
	/// <summary>
	/// マスター名での停止
	/// </summary>
	public const string DNSound_StopMasterWithName = "DNSound_StopMasterWithName";
	/// <summary>
	/// すべて停止
	/// </summary>
	public const string DNSound_StopAll = "DNSound_StopAll";
	/// <summary>
	/// インスタンスでのポーズ
	/// </summary>
	public const string DNSound_OnPause = "DNSound_OnPause";
	/// <summary>
	/// ラベルでのポーズ
	/// </summary>
	public const string DNSound_OnPauseLabel = "DNSound_OnPauseLabel";
	/// <summary>
	/// ラベル名でのポーズ
	/// </summary>
	public const string DNSound_OnPauseLabelWithName = "DNSound_OnPauseLabelWithName";
	/// <summary>
	/// カテゴリでのポーズ
	/// </summary>
	public const string DNSound_OnPauseCategory = "DNSound_OnPauseCategory";
	/// <summary>
	/// カテゴリ名でのポーズ
	/// </summary>
	public const string DNSound_OnPauseCategoryWithName = "DNSound_OnPauseCategoryWithName";
	/// <summary>
	/// マスターでのポーズ
	/// </summary>
	public const string DNSound_OnPauseMaster = "DNSound_OnPauseMaster";
	/// <summary>
	/// マスター名でのポーズ
	/// </summary>
	public const string DNSound_OnPauseMasterWithName = "DNSound_OnPauseMasterWithName";
	/// <summary>
	/// すべてポーズ
	/// </summary>
	public const string DNSound_OnPauseAll = "DNSound_OnPauseAll";
	/// <summary>
	/// インスタンスでのポーズ解除
	/// </summary>
	public const string DNSound_OffPause = "DNSound_OffPause";
	/// <summary>
	/// ラベルでのポーズ解除
	/// </summary>
	public const string DNSound_OffPauseLabel = "DNSound_OffPauseLabel";
	/// <summary>
	/// ラベル名でのポーズ解除
	/// </summary>
	public const string DNSound_OffPauseLabelWithName = "DNSound_OffPauseLabelWithName";
	/// <summary>
	/// カテゴリでのポーズ解除
	/// </summary>
	public const string DNSound_OffPauseCategory = "DNSound_OffPauseCategory";
	/// <summary>
	/// カテゴリ名でのポーズ解除
	/// </summary>
	public const string DNSound_OffPauseCategoryWithName = "DNSound_OffPauseCategoryWithName";
	/// <summary>
	/// マスターでのポーズ解除
	/// </summary>
	public const string DNSound_OffPauseMaster = "DNSound_OffPauseMaster";
	/// <summary>
	/// マスター名でのポーズ解除
	/// </summary>
	public const string DNSound_OffPauseMasterWithName = "DNSound_OffPauseMasterWithName";
	/// <summary>
	/// すべてポーズ解除
	/// </summary>
	public const string DNSound_OffPauseAll = "DNSound_OffPauseAll";
	#endregion

	#region general
	/// <summary>
	/// 再生しているか？
	/// </summary>
	public const string DNSound_IsPlaying = "DNSound_IsPlaying";
	/// <summary>
	/// インスタンスのステータス取得
	/// </summary>
	public const string DNSound_GetInstanceStatus = "DNSound_GetInstanceStatus";
	/// <summary>
	/// インスタンスでのボリューム変更
	/// </summary>
	public const string DNSound_SetInstanceVolume = "DNSound_SetInstanceVolume";
	/// <summary>
	/// ラベルでのボリューム変更
	/// </summary>
	public const string DNSound_SetLabelVolume = "DNSound_SetLabelVolume";
	/// <summary>
	/// ラベル名でのボリューム変更
	/// </summary>
	public const string DNSound_SetLabelVolumeWithName = "DNSound_SetLabelVolumeWithName";
	/// <summary>
	/// ラベルでのボリューム取得
	/// </summary>
	public const string DNSound_GetLabelVolume = "DNSound_GetLabelVolume";
	/// <summary>
	/// ラベル名でのボリューム取得
	/// </summary>
	public const string DNSound_GetLabelVolumeWithName = "DNSound_GetLabelVolumeWithName";
	/// <summary>
	/// カテゴリでのボリューム変更
	/// </summary>
	public const string DNSound_SetCategoryVolume = "DNSound_SetCategoryVolume";
	/// <summary>
	/// カテゴリ名でのボリューム変更
	/// </summary>
	public const string DNSound_SetCategoryVolumeWithName = "DNSound_SetCategoryVolumeWithName";
	/// <summary>
	/// カテゴリでのボリューム取得
	/// </summary>
	public const string DNSound_GetCategoryVolume = "DNSound_GetCategoryVolume";
	/// <summary>
	/// カテゴリ名でのボリューム取得
	/// </summary>
	public const string DNSound_GetCategoryVolumeWithName = "DNSound_GetCategoryVolumeWithName";
	/// <summary>
	/// マスターでのボリューム変更
	/// </summary>
	public const string DNSound_SetMasterVolume = "DNSound_SetMasterVolume";
	/// <summary>
	/// マスター名でのボリューム変更
	/// </summary>
	public const string DNSound_SetMasterVolumeWithName = "DNSound_SetMasterVolumeWithName";
	/// <summary>
	/// マスターでのボリューム取得
	/// </summary>
	public const string DNSound_GetMasterVolume = "DNSound_GetMasterVolume";
	/// <summary>
	/// マスター名でのボリューム取得
	/// </summary>
	public const string DNSound_GetMasterVolumeWithName = "DNSound_GetMasterVolumeWithName";
	/// <summary>
	/// インスタンスでのパン変更
	/// </summary>
	public const string DNSound_SetInstancePan = "DNSound_SetInstancePan";
	/// <summary>
	/// インスタンスでのパン取得
	/// </summary>
	public const string DNSound_GetInstancePan = "DNSound_GetInstancePan";
	/// <summary>
	/// インスタンスでのピッチ変更
	/// </summary>
	public const string DNSound_SetInstancePitch = "DNSound_SetInstancePitch";
	/// <summary>
	/// インスタンスでのピッチ取得
	/// </summary>
	public const string DNSound_GetInstancePitch = "DNSound_GetInstancePitch";
	/// <summary>
	/// ラベル総数の取得
	/// </summary>
	public const string DNSound_GetLabelNum = "DNSound_GetLabelNum";
	/// <summary>
	/// ラベル名の取得
	/// </summary>
	public const string DNSound_GetLabelName = "DNSound_GetLabelName";
	/// <summary>
	/// カテゴリ総数の取得
	/// </summary>
	public const string DNSound_GetCategoryNum = "DNSound_GetCategoryNum";
	/// <summary>
	/// カテゴリ名の取得
	/// </summary>
	public const string DNSound_GetCategoryName = "DNSound_GetCategoryName";
	/// <summary>
	/// マスター総数の取得
	/// </summary>
	public const string DNSound_GetMasterNum = "DNSound_GetMasterNum";
	/// <summary>
	/// マスター名の取得
	/// </summary>
	public const string DNSound_GetMasterName = "DNSound_GetMasterName";
	/// <summary>
	/// ステージ総数の取得
	/// </summary>
	public const string DNSound_GetStageNum = "DNSound_GetStageNum";
	/// <summary>
	/// キャッシュ系メモリの消費サイズ取得
	/// </summary>
	public const string DNSound_GetCacheMemSize = "DNSound_GetCacheMemSize";
	/// <summary>
	/// 常駐メモリの消費サイズ取得
	/// </summary>
	public const string DNSound_GetNormalMemSize = "DNSound_GetNormalMemSize";
	/// <summary>
	/// ファイルが存在するかの確認
	/// </summary>
	public const string DNSound_IsExistLabelFile = "DNSound_IsExistLabelFile";
	/// <summary>
	/// ファイルが存在するかの確認(ラベル名)
	/// </summary>
	public const string DNSound_IsExistLabelFileWithName = "DNSound_IsExistLabelFileWithName";
	/// <summary>
	/// 他のデバイスの鳴っているか？
	/// </summary>
	public const string DNSound_IsOtherAudioPlaying = "DNSound_IsOtherAudioPlaying";
	/// <summary>
	/// 他のアプリが鳴っているか？
	/// </summary>
	public const string DNSound_IsOtherApplicationPlaying = "DNSound_IsOtherApplicationPlaying";
	#endregion

	#endregion
}
