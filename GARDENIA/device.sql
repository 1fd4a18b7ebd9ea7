-- The device table that DevManage.Device.GetInfo(DBConnection, id) and SetInfo(DBConnection, id) read and write.
CREATE TABLE IF NOT EXISTS device (
    device_id        bigint PRIMARY KEY,
    device_name      varchar(64),
    device_type      varchar(64),
    device_ip        varchar(64),
    board_group_name varchar(64),
    check_sum        integer
);
