using ixnotia.Util;
using System;
using System.Runtime.Serialization;


namespace DataCollect.Models
{
    /// <summary>
    /// PddComment的Model类
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("PddComment")]
    [PrimaryKey("")]
    public class PddCommentModel
    {


        #region Model
        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sProductId")]
        [HasNewName(false)]
        [CharsCountLimit(50)]
        [Remark("产品Id")]
        public virtual string sProductId { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sCommentId")]
        [HasNewName(false)]
        [CharsCountLimit(100)]
        [Remark("评论Id")]
        public virtual string sCommentId { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sSkuInfo")]
        [HasNewName(false)]
        [CharsCountLimit(200)]
        [Remark("SKU信息")]
        public virtual string sSkuInfo { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sUserNick")]
        [HasNewName(false)]
        [CharsCountLimit(200)]
        [Remark("用户昵称")]
        public virtual string sUserNick { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sComment")]
        [HasNewName(false)]
        [CharsCountLimit(1000)]
        [Remark("评论内容")]
        public virtual string sComment { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sAppend")]
        [HasNewName(false)]
        [CharsCountLimit(1000)]
        [Remark("追评内容")]
        public virtual string sAppend { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sCommentTime")]
        [HasNewName(false)]
        [CharsCountLimit(30)]
        [Remark("评论时间")]
        public virtual string sCommentTime { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sImageList")]
        [HasNewName(false)]
        [CharsCountLimit(2000)]
        [Remark("图片列表")]
        public virtual string sImageList { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sVideoUrl")]
        [HasNewName(false)]
        [CharsCountLimit(1000)]
        [Remark("视频地址")]
        public virtual string sVideoUrl { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sProductTitle")]
        [HasNewName(false)]
        [CharsCountLimit(500)]
        [Remark("产品标题")]
        public virtual string sProductTitle { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sProductUrl")]
        [HasNewName(false)]
        [CharsCountLimit(1000)]
        [Remark("产品Url")]
        public virtual string sProductUrl { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sShopName")]
        [HasNewName(false)]
        [CharsCountLimit(200)]
        [Remark("店铺名")]
        public virtual string sShopName { get; set; }

        [DataMember]
        [ComeFrom("PddComment")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [CharsCountLimit(30)]
        [Remark("采集时间")]
        public virtual string sInsertTime { get; set; }

        // 采集时附带的来源、批次、评分和头像
        [DataMember] public virtual string cfg_source { get; set; }
        [DataMember] public virtual string batchno { get; set; }
        [DataMember] public virtual int? glod_score { get; set; }
        [DataMember] public virtual int? quality_score { get; set; }
        [DataMember] public virtual int? service_score { get; set; }
        [DataMember] public virtual string head_img { get; set; }
        #endregion
    }
}
