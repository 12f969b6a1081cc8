namespace Soldevex.Note
{
    partial class FormMessagePlat
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dpvGroup = new Soldevex.Win.DataPanelView();
            this.pnlChat = new System.Windows.Forms.Panel();
            this.impMsg = new Soldevex.Note.IMPanelView();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.rtbInput = new Soldevex.Note.ChatRichTextBox();
            this.pnlSend = new System.Windows.Forms.Panel();
            this.btnSend = new Soldevex.Win.MyButton();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.pnlMembers = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnEmoji = new Soldevex.Win.MyButton();
            this.btnFile = new Soldevex.Win.MyButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlChat.SuspendLayout();
            this.pnlInput.SuspendLayout();
            this.pnlSend.SuspendLayout();
            this.SuspendLayout();
            // 
            // dpvGroup
            // 
            this.dpvGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.dpvGroup.Location = new System.Drawing.Point(0, 0);
            this.dpvGroup.Name = "dpvGroup";
            this.dpvGroup.Size = new System.Drawing.Size(258, 560);
            this.dpvGroup.TabIndex = 0;
            // 
            // pnlChat
            // 
            this.pnlChat.Controls.Add(this.impMsg);
            this.pnlChat.Controls.Add(this.pnlInput);
            this.pnlChat.Controls.Add(this.pnlMembers);
            this.pnlChat.Controls.Add(this.lblGroupName);
            this.pnlChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChat.Location = new System.Drawing.Point(258, 0);
            this.pnlChat.Name = "pnlChat";
            this.pnlChat.Size = new System.Drawing.Size(502, 560);
            this.pnlChat.TabIndex = 1;
            // 
            // impMsg
            // 
            this.impMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.impMsg.Location = new System.Drawing.Point(0, 40);
            this.impMsg.Name = "impMsg";
            this.impMsg.Size = new System.Drawing.Size(502, 370);
            this.impMsg.TabIndex = 1;
            // 
            // pnlInput
            // 
            this.pnlInput.BackColor = System.Drawing.Color.White;
            this.pnlInput.Controls.Add(this.rtbInput);
            this.pnlInput.Controls.Add(this.pnlTool);
            this.pnlInput.Controls.Add(this.pnlSend);
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInput.Location = new System.Drawing.Point(0, 410);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.pnlInput.Size = new System.Drawing.Size(502, 150);
            this.pnlInput.TabIndex = 2;
            // 
            // rtbInput
            // 
            this.rtbInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbInput.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbInput.Location = new System.Drawing.Point(8, 8);
            this.rtbInput.Name = "rtbInput";
            this.rtbInput.Size = new System.Drawing.Size(486, 102);
            this.rtbInput.TabIndex = 0;
            this.rtbInput.Text = "";
            // 
            // pnlSend
            // 
            this.pnlSend.Controls.Add(this.btnSend);
            this.pnlSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSend.Location = new System.Drawing.Point(8, 110);
            this.pnlSend.Name = "pnlSend";
            this.pnlSend.Size = new System.Drawing.Size(486, 40);
            this.pnlSend.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Location = new System.Drawing.Point(400, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 30);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblGroupName
            // 
            this.lblGroupName.BackColor = System.Drawing.Color.White;
            this.lblGroupName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGroupName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroupName.Location = new System.Drawing.Point(0, 0);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblGroupName.Size = new System.Drawing.Size(502, 40);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMembers
            // 
            this.pnlMembers.AutoScroll = true;
            this.pnlMembers.BackColor = System.Drawing.Color.White;
            this.pnlMembers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMembers.Name = "pnlMembers";
            this.pnlMembers.Size = new System.Drawing.Size(502, 96);
            this.pnlMembers.Visible = false;
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnFile);
            this.pnlTool.Controls.Add(this.btnEmoji);
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(486, 34);
            // 
            // btnEmoji
            // 
            this.btnEmoji.Location = new System.Drawing.Point(0, 0);
            this.btnEmoji.Name = "btnEmoji";
            this.btnEmoji.Size = new System.Drawing.Size(60, 30);
            this.btnEmoji.Text = "表情";
            this.btnEmoji.Click += new System.EventHandler(this.btnEmoji_Click);
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(66, 0);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(90, 30);
            this.btnFile.Text = "图片/文件";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // FormMessagePlat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.pnlChat);
            this.Controls.Add(this.dpvGroup);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormMessagePlat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息";
            this.pnlChat.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            this.pnlSend.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Soldevex.Win.DataPanelView dpvGroup;
        private System.Windows.Forms.Panel pnlChat;
        private Soldevex.Note.IMPanelView impMsg;
        private System.Windows.Forms.Panel pnlInput;
        private Soldevex.Note.ChatRichTextBox rtbInput;
        private System.Windows.Forms.Panel pnlSend;
        private Soldevex.Win.MyButton btnSend;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.FlowLayoutPanel pnlMembers;
        private System.Windows.Forms.Panel pnlTool;
        private Soldevex.Win.MyButton btnEmoji;
        private Soldevex.Win.MyButton btnFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
