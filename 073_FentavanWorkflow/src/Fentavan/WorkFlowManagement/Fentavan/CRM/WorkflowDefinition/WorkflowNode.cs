using Fentavan.Workflow;
using Fentavan.Workflow.Primitives;
using System;
using System.Collections.Generic;

namespace Fentavan.WorkFlowManagement.Fentavan.CRM.WorkflowDefinition
{
    /// <summary>
    /// Node of a flow definition. Nodes are linked by ParentNodeId and NextNodeId, so a null
    /// NextNodeId can mark the last node of a chain.
    /// </summary>
    public class WorkflowNode
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 流程图中的唯一标识符
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 节点描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 节点标题（功能名称）
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 时间线中节点位置 [top, left]
        /// </summary>
        public int[] Position { get; set; }

        /// <summary>
        /// 动作类型     fd:返回人员+角色列表   user 返回人员列表
        /// user 返回人员列表
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Step to run for this node. Unlike the Inputs dictionary inside it, this is not
        /// initialised and may be null.
        /// </summary>
        public StepBodyInput StepBody { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 属性
        /// 增加"key": "startCRMDesignatedPersoFlowDefine",作为指定人歌启动按钮点击标识
        /// "Title": "Flow指定人歌暂存",
        /// "ActionType": "ps",
        /// "ActionTypeValue": null,
        /// "key": "startCRMDesignatedPersoFlowDefine",
        /// "value": "CRM客户_员工指定abc仓保存"
        /// </summary>
        public Dictionary<string, object> Arrtibutes { get; set; }



        /// <summary>
        /// 当前活动开始之前，会触发该事件，执行一段动态代码，返回bool值类型。
        /// 当事件返回true时继续执行当前活动，false则跳过当前活动。
        /// </summary>
        public string BeforeActivityEvent { get; set; }

        /// <summary>
        /// 当前活动开始之前远程IPC调用
        /// </summary>
        public string BeforeIPCActivityEvent { get; set; }

        /// <summary>
        /// 当前活动结束之后，会触发该事件，执行一段动态代码，无返回值。
        /// 该事件可以实现某个活动结束后的业务逻辑。
        /// </summary>
        public string AfterActivityEvent { get; set; }

        /// <summary>
        /// 当前活动结束之后远程IPC调用
        /// </summary>
        public string AfterIPCActivityEvent { get; set; }


        /// <summary>
        /// 动作类型     fd:返回人员+角色列表   user 返回人员列表
        /// </summary>
        public string ActionType { get; set; }

        /// <summary>
        /// 动作类型    
        /// </summary>
        public List<string> ActionTypeValue { get; set; }


        /// <summary>
        /// WorkflowEditor设计器标识
        /// </summary>
        public string KJLDesignActivity { get; set; }

        /// <summary>
        /// 父节点Id
        /// </summary>
        public Guid? ParentNodeId { get; set; }

        /// <summary>
        /// 子节点Id
        /// </summary>
        public Guid? NextNodeId { get; set; }
    }

    /// <summary>
    /// Step name plus named inputs. Inputs starts empty, so callers can add entries without a null
    /// check.
    /// </summary>
    public class StepBodyInput
    {
        public string Name { get; set; }

        public Dictionary<string, WorkflowParamInput> Inputs { get; set; } = new Dictionary<string, WorkflowParamInput>();

    }

    /// <summary>
    /// Value is untyped, so readers must cast it to the type the step expects.
    /// </summary>
    public class WorkflowParamInput
    {
        public string Name { get; set; }

        public object Value { get; set; }

    }
}
