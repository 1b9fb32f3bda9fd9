namespace app
{
	using DataCollect.Models;
	using ixnotia.Util;
	using Newtonsoft.Json;
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// 爬虫基类：运行状态、计数、日志和评论/图片服务
	/// </summary>
	public class SpiderBase
	{
		public static string SpiderName { get; set; }

		/// <summary>
		/// 评论接口地址（设置项），默认为拼多多自己的地址
		/// </summary>
		public static string JSON_URL { get; set; } = "http://www.yangkeduo.com";

		/// <summary>
		/// Static, so every spider instance writes through the same logger.
		/// </summary>
		public static SpiderLogger logger = new SpiderLogger();

		/// <summary>
		/// 输入行的分隔符
		/// </summary>
		public static readonly char[] ALLOT_PATTERN = { ',', '，', ' ', '\t', '\r', '\n' };

		public bool _hasStop;
		public bool _isNormalExist = true;
		public bool _rollback;
		public int _current, _countnum, _skipnum, _errornum;
		public string _action, _batch;

		/// <summary>
		/// Each spider instance gets its own comment and image services.
		/// </summary>
		public PddCommentService commentService = new PddCommentService();
		public ImageDownService imgDownService = new ImageDownService();

		/// <summary>
		/// 网页采集方式的浏览器页面（仅旧的网页采集路径使用）
		/// </summary>
		protected SpiderDriver _driver = new SpiderDriver();

		public void WriterError(string msg, Exception e) => logger.WriterError(msg, e);
		public void WriterLog(string msg) => logger.WriterLog(msg);
		/// <summary>
		/// Writes at the same level as WriterLog.
		/// </summary>
		public void NormalLogger(string msg) => logger.WriterLog(msg);

		/// <summary>
		/// 开始一次采集：清零计数，新批次号
		/// </summary>
		public void _reset()
		{
			_hasStop = false;
			_isNormalExist = true;
			// The chained assignment zeroes all four counters; _rollback and _action keep their
			// values across resets.
			_current = _countnum = _skipnum = _errornum = 0;
			// A 14-digit stamp from year down to second, so two resets within the same second give
			// the same batch.
			_batch = DateTime.Now.ToString("yyyyMMddHHmmss");
		}

		/// <summary>
		/// The result is plain JSON, the form ImageDownService.SendTask deserializes.
		/// </summary>
		public string SetupJson(object param) => JsonConvert.SerializeObject(param);

		/// <summary>
		/// 请求失败后调用：记录可能需要重新登录（Cookies 失效）
		/// </summary>
		public Task NeedLogin()
		{
			WriterLog("请求失败，可能需要重新登录");
			// Returns an already completed task, so awaiting it does not wait.
			return Task.FromResult(0);
		}

		/// <summary>
		/// 当前爬虫配置的来源代码
		/// </summary>
		public string GetSource() => (GetType().GetProperty("Conf")?.GetValue(null) as SpiderConf)?.SpiderSource;

		/// <summary>
		/// 去掉图片地址后的参数部分
		/// </summary>
		public string AdClearUrl(string url) => url.Split('?')[0].Trim();

		/// <summary>
		/// 统一日期格式，不能识别的原样返回
		/// </summary>
		public string StandardDateSolve(string time) => DateTime.TryParse(time, out var t) ? t.ToString("yyyy-MM-dd HH:mm:ss") : time;

		// 以下两个仅旧的网页采集路径使用
		public int GetAttention(string res, string page) => 0;
		/// <summary>
		/// Returns its input unchanged.
		/// </summary>
		public string GetResUrl(string page) => page;
	}

	/// <summary>
	/// 网页采集时打开的页面
	/// </summary>
	public class SpiderDriver
	{
		public string PageSource { get; set; }
	}

	/// <summary>
	/// 爬虫日志，写到 log/spider.log
	/// </summary>
	public class SpiderLogger
	{
		private readonly Logger m_Log = Logger.get_smart_logger("log/spider.log");
		public void WriterLog(string msg) => m_Log.Info(msg);
		/// <summary>
		/// The exception's full text, including the stack trace, follows the message on a new line.
		/// </summary>
		public void WriterError(string msg, Exception e) => m_Log.Error(msg + Environment.NewLine + e);
	}

	/// <summary>
	/// 爬虫配置
	/// </summary>
	public class SpiderConf
	{
		public enum Enums { CommentPddSpiderkey }

		public string apiUrl { get; set; }
		public string SpiderCode { get; set; }
		public string SpiderSource { get; set; }
		public int SleepBase { get; set; }
		public string Cookies { get; set; }
		public int commnetmax { get; set; }
		public bool CreatePatient { get; set; }
		public int CreatePatientElevator { get; set; }

		/// <summary>
		/// Returns the member name, for example "CommentPddSpiderkey".
		/// </summary>
		public static string GetCodeEnum(Enums e) => e.ToString();
	}
}
