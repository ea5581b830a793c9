using Xamarin.Forms;

namespace DaltaRo
{
	/// <summary>
	/// Codes below 100 are local errors, 101 to 138 are local upload states, and codes from 200 up
	/// come from the publishing platform.
	/// </summary>
	public enum VideoStatus
	{
		//----DXP返回
		/// <summary>
		/// 成功
		/// </summary>
		Success                     = 0, //0 = 成功……OK

		//----本地错误
		//录制错误没有,有,但是显示,点进去有其他错误
		NetworkError                = 90,
		/// <summary>
		/// 系统错误
		/// </summary>
		SystemError                 = 99,

		//----上传状态
		FilePulish                  = 101,		//还没上传或上传完成待发布
		/// <summary>
		/// Set locally while the file is being sent; no platform code has been received yet.
		/// </summary>
		Uploading                   = 102,		//正在上传
		Converting                  = 103,		//正在转换
		/// <summary>
		/// The local file is gone, so the upload cannot be retried from the device.
		/// </summary>
		FileNoExists                = 138,		//文件不存在

		//----DXP返回
		/// <summary>
		/// 正在发布
		/// </summary>
		Publishing                  = 200, //200 = 媒体通过卫星广播平台开始发布. Starting to publish meida through satellite VOD platform.

		//----DXP返回
		/// <summary>
		/// 已上传成功
		/// </summary>
		Uploaded                    = 210, //210 = 媒体被成功摄取 – Media has been  successfully ingested by satellite VOD platform.(成功)

		//----DXP返回
		/// <summary>
		/// 已转换完成
		/// </summary>
		Convered                    = 211, //211 = 媒体成功转码 . Media is successfully transcoded.(成功)

		//----DXP返回
		/// <summary>
		/// 已批准
		/// </summary>
		Approved                    = 212, //212 = 媒体的质量通过批准 . Media has passed measuring and is Approved               

		//----DXP返回发布完成
		CDNSucess                   = 214,//214 = 媒体成功分发至内容分发网络 . The media is successfully distributed to content delivery network.

		//----DXP返回
		/// <summary>
		/// 上传失败。出现技术故障在“媒体摄取”期间，可能与系统操作错误无关，这种情况媒体的发布状态将会被修改接收到失败”
		/// </summary>
		UploadFail                  = 220,  //220 = 失败. 出现技术故障在“媒体摄取”期间，可能与系统操作错误无关，这种情况媒体的发布状态将会被修改
		                          
		//播单错误,对齐失败之类的 
		ConvertFail                 = 221,  

		/// <summary>
		/// 未批准. 出现技术故障在”媒体传送“, 可能与系统运行有关,这种情况媒体的发布状态将会被修改
		/// </summary>
		NotApproved                 = 222,  //222 = 未批准. 出现技术故障在”媒体检查“, 可能与系统运行有关,这种情况媒体的发布状态将会被修改

		/// <summary>
		/// Platform failures are the 22x codes, each matching the success code at the same stage:
		/// 220 to 210, 221 to 211, 222 to 212 and 224 to 214.
		/// </summary>
		CDNFail                     = 224, //224 = 分发失败. 出现技术故障 在发布的阶段,  可能与系统运行有关,这种情况媒体的发布状态将会被修改                

		/// <summary>
		/// 超时
		/// </summary>
		Timeout                     = 230, //230 = 超时. 发布时间已经过去, 才开始发布，这种情况媒体的发布状态将会被修改（20分钟超时）
	}
}
